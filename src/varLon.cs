namespace Sydera.MoCoPlugin2
{
    /// <summary>How a row of hClass.VarLon reaches the device: a network variable, a config property
    /// of the LonMark object, or a config property of a network variable.</summary>
    public enum VAR_TYPE
    {
        NV,
        CP,
        NV_CP
    }

    /// <summary>One row of hClass.VarLon.</summary>
    public class varLon
    {
        public VAR_TYPE type;
        public string VarName;
        public string VarNV_CP;
        public string ObjectName;
        public bool UseDevNum;
        /// <summary>Set by a checked but unsent value, cleared by every read and write.</summary>
        public bool valChanged;

        public varLon(string varName, VAR_TYPE type, string objectName, bool useDevNum)
            : this(varName, null, type, objectName, useDevNum)
        {
        }

        public varLon(string varName, string varNvCp, VAR_TYPE type, string objectName, bool useDevNum)
        {
            VarName = varName;
            VarNV_CP = varNvCp;
            this.type = type;
            ObjectName = objectName;
            UseDevNum = useDevNum;
        }

        /// <summary>The programmatic name on the current channel: devNum is appended where the row
        /// belongs to a channel.</summary>
        public string getName(string devNum)
        {
            return UseDevNum ? VarName + devNum : VarName;
        }
    }
}
