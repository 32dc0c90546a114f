// Stand-in for the host's plug-in framework: SKELETON, to be completed.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Echelon.LNS.Interop;

namespace Echelon.LNS.Plugin
{
    public abstract class PluginObjectBase
    {
        public PluginFormBase PluginForm { get; set; }
        public abstract PluginCommand[] PluginCommands { get; }
        public List<PluginAction> Actions { get; } = new List<PluginAction>();
        public LcaClass DecodeObjectName(EnumClassIds classId, string name) { throw new NotImplementedException(); }
        protected virtual LcaComponentApps PreRegisterPluginCommand(PluginCommand command) { return null; }
        protected virtual LcaComponentApps PreUnregisterPluginCommand(PluginCommand command) { return null; }
    }

    public class PluginFormBase : Form
    {
        public PluginObjectBase Plugin { get; set; }
        protected virtual void ActivatePlugin() { }
    }

    public class PluginServerBase
    {
        public void StartPluginServer(string[] args, Type[] pluginTypes) { throw new NotImplementedException(); }
    }
}

namespace Echelon.LNS.Interop
{
    public class LcaComponentApps { }
    public class LcaFormatSpec { }
}
