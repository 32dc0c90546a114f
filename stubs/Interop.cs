// Stand-in for the LNS network service's object model (Echelon.LNS.Interop): the host and its
// devices can't be had here, so these interfaces hold only the members the plug-in calls, and the
// classes in Network.cs serve them from the network data file (see stubs/README.md).
namespace Echelon.LNS.Interop
{
    /// <summary>
    /// Only the one value the plug-in passes is declared here; the real enumeration also lists
    /// other import-file formats.
    /// </summary>
    public enum EnumXifType { MixedBinary = 2 }

    public interface ILcaSystem
    {
        string LdrfCatalogPath { get; }
        string ImportDirectory { get; }
        object TemplateLibrary { get; }
        object MonitorSets { get; }
    }

    public interface ILcaSubsystems { object Parent { get; } }

    public interface ILcaSubsystem { object Parent { get; } }

    public interface ILcaAppDevices { object Parent { get; } }

    public interface ILcaAppDevice
    {
        object Parent { get; }
        string Name { get; }
        string ProgramId { get; }
        object Interface { get; }
    }

    public interface ILcaInterface
    {
        object Parent { get; }
        object LonMarkObjects { get; }
    }

    public interface ILcaLonMarkObjects
    {
        object Parent { get; }
        int Count { get; }
        object get__Item(int index);
        object ItemByProgrammaticName(string name);
    }

    public interface ILcaLonMarkObject
    {
        object Parent { get; }
        string ProgrammaticName { get; }
        object NetworkVariables { get; }
        object ConfigProperties { get; }
        object ComponentApps { get; }
    }

    public interface ILcaNetworkVariables
    {
        int Count { get; }
        object get__Item(int index);
        object ItemByProgrammaticName(string name);
    }

    public interface ILcaNetworkVariable
    {
        string ProgrammaticName { get; }
        string FuncProfileDescription { get; }
        object ConfigProperties { get; }
        object GetDataPoint(int index);
    }

    public interface ILcaConfigProperties
    {
        object this[string name] { get; }
    }

    public interface ILcaConfigProperty
    {
        string FuncProfileDescription { get; }
        object GetDataPoint();
    }

    public interface ILcaDataPoint
    {
        object FormattedValue { get; set; }
        object Value { get; set; }
        int MinValue { get; }
        int MaxValue { get; }
        bool AutoRead { get; set; }
        bool AutoWrite { get; set; }
        object FormatSpec { get; }
        void Read();
        object GetField(int index);
    }

    public interface ILcaFormatSpec
    {
        string ProgramId { get; }
        int Scope { get; }
        short FormatType { get; }
        string FormatName { get; }
    }

    public interface ILcaTemplateLibrary { object DeviceTemplates { get; } }

    public interface ILcaDeviceTemplates
    {
        int Count { get; }
        object get__Item(int index);
        object ItemByProgramId(string programId);
        object Add(string name, short xifType);
        void Remove(string name);
    }

    public interface ILcaDeviceTemplate
    {
        string Name { get; }
        string ProgramId { get; }
        object Interface { get; }
        void Import(string fileName);
    }

    public interface ILcaComponentApps
    {
        int Count { get; }
        object get__Item(int index);
        object Add(string name, string progId, short classId);
        void Remove(int index);
    }

    public interface ILcaComponentApp
    {
        string Name { get; set; }
        string Description { get; set; }
        int CommandId { get; set; }
        string VersionNumber { get; set; }
    }

    public interface ILcaMonitorSets
    {
        int Count { get; }
        object get__Item(int index);
        void Remove(int index);
    }

    public interface ILcaMonitorSet { string Name { get; } }
}
