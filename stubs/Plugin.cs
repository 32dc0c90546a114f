// Stand-in for the host's plug-in framework (Echelon.LNS.Plugin): the network tool that registers
// and starts plug-ins can't be had here; these are the plain types the plug-in names, and
// PluginServerBase in Host.cs plays the host from the command line (see stubs/README.md).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Echelon.LNS.Interop;

namespace Echelon.LNS.Plugin
{
    public enum EnumCommandIds { Register = 1, Configure = 2, Describe = 3, CommandId01 = 101, CommandId02 = 102 }

    public enum EnumClassIds { None = 0, Unknown = 1, Device = 2, Lon50Fb = 3, LonMarkObject = 4 }

    public enum ComponentAppScope { Device = 1, LonMarkObject = 2 }

    public class PluginInfo
    {
        public PluginInfo(string name, string displayName, string version, string manufacturer,
            string description, ComponentAppScope scope, string productVersion)
        {
            Name = name;
            DisplayName = displayName;
            Version = version;
            Manufacturer = manufacturer;
            Description = description;
            Scope = scope;
            ProductVersion = productVersion;
        }

        public string Name { get; }
        public string DisplayName { get; }
        public string Version { get; }
        public string Manufacturer { get; }
        public string Description { get; }
        public ComponentAppScope Scope { get; }
        public string ProductVersion { get; }
    }

    public class PluginCommand
    {
        public PluginCommand(string name, string description, EnumCommandIds commandId, EnumClassIds classId,
            bool isDefault, ComponentAppScope scope, string programId = null, string xifName = null)
        {
            Name = name;
            Description = description;
            CommandId = commandId;
            ClassId = classId;
            Scope = scope;
            ProgramId = programId;
            XifName = xifName;
        }

        public string Name { get; }
        public string Description { get; }
        public EnumCommandIds CommandId { get; }
        public EnumClassIds ClassId { get; }
        public ComponentAppScope Scope { get; }
        public string ProgramId { get; }
        public string XifName { get; }
    }

    /// <summary>One thing the host asks of the plug-in: a command on an object of a class.</summary>
    public class PluginAction
    {
        public PluginAction(EnumCommandIds commandId, EnumClassIds componentClassId, object lcaObject)
        {
            CommandId = commandId;
            ComponentClassId = componentClassId;
            LcaObject = lcaObject;
        }

        public EnumCommandIds CommandId { get; }
        public EnumClassIds ComponentClassId { get; }
        public object LcaObject { get; }
    }

    /// <summary>What DecodeObjectName gives: the system and the object the host was invoked on.</summary>
    public class LcaClass
    {
        public ILcaSystem System { get; set; }
        public object Object { get; set; }
    }
}

namespace Echelon.LNS.Plugin.Framework
{
    /// <summary>Only named by a using directive of the plug-in; nothing in it is called.</summary>
    internal static class FrameworkNamespace { }
}

namespace Echelon.Plugins.Framework.LonReflection
{
    /// <summary>Only named by a using alias of the plug-in; nothing in it is called.</summary>
    public static class clsPluginData { }
}
