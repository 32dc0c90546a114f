// Stand-in for the host's plug-in framework (Echelon.LNS.Plugin): the network tool that registers
// and starts plug-ins can't be had here, so PluginServerBase plays the host from the command line
// (/register, /unregister, Register, Configure <name>, Describe <name>) on the network of the data
// file (Network.cs; see stubs/README.md).
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using Echelon.LNS.Interop;

namespace Echelon.LNS.Plugin
{
    public abstract class PluginObjectBase
    {
        public PluginFormBase PluginForm { get; set; }
        public abstract PluginCommand[] PluginCommands { get; }

        /// <summary>What the host asks of the plug-in this run.</summary>
        public List<PluginAction> Actions { get; } = new List<PluginAction>();

        /// <summary>The system and the object the host was invoked on (null for /register and /unregister).</summary>
        public LcaClass DecodeObjectName(EnumClassIds classId, string name)
        {
            return new LcaClass { System = LcaNetwork.System, Object = InvokedObject };
        }

        protected virtual LcaComponentApps PreRegisterPluginCommand(PluginCommand command) { return null; }
        protected virtual LcaComponentApps PreUnregisterPluginCommand(PluginCommand command) { return null; }

        internal object InvokedObject { get; set; }

        internal LcaComponentApps Register(PluginCommand command) => PreRegisterPluginCommand(command);
        internal LcaComponentApps Unregister(PluginCommand command) => PreUnregisterPluginCommand(command);
    }

    public class PluginFormBase : Form
    {
        public PluginObjectBase Plugin { get; set; }
        protected virtual void ActivatePlugin() { }

        internal void Activate(object sender, EventArgs e) => ActivatePlugin();
    }

    public class PluginServerBase
    {
        private const string Usage = "usage: /register | /unregister | Register | Configure <name> | Describe <name>"
            + "  (<name>: a LonMark object or a device of the network)";

        /// <summary>
        /// Opens the network, makes each plug-in type's object and does what the arguments ask:
        /// /register and /unregister run the register or unregister step of every plug-in command;
        /// Register, Configure or Describe hand that action to the first plug-in's form, which runs
        /// ActivatePlugin when first shown and then its message loop.
        /// </summary>
        public void StartPluginServer(string[] args, Type[] pluginTypes)
        {
            LcaNetwork.Open();
            var plugins = pluginTypes.Select(t => (PluginObjectBase)Activator.CreateInstance(t)).ToList();
            var command = args.Length > 0 ? args[0] : "";
            var name = string.Join(" ", args.Skip(1));
            PluginAction action;
            switch (command)
            {
                case "/register" when args.Length == 1:
                    plugins.ForEach(p => p.PluginCommands.ToList().ForEach(c => p.Register(c)));
                    return;
                case "/unregister" when args.Length == 1:
                    plugins.ForEach(p => p.PluginCommands.ToList().ForEach(c => p.Unregister(c)));
                    return;
                case "Register" when args.Length == 1:
                    action = new PluginAction(EnumCommandIds.Register, EnumClassIds.None, null);
                    break;
                case "Configure" when name.Length > 0:
                case "Describe" when name.Length > 0:
                    var commandId = command == "Configure" ? EnumCommandIds.Configure : EnumCommandIds.Describe;
                    var lonMarkObject = LcaNetwork.FindLonMarkObject(name);
                    var device = LcaNetwork.FindDevice(name);
                    if (lonMarkObject != null)
                    {
                        action = new PluginAction(commandId, EnumClassIds.Lon50Fb, lonMarkObject);
                    }
                    else if (device != null)
                    {
                        action = new PluginAction(commandId, EnumClassIds.Device, device);
                    }
                    else
                    {
                        Console.Error.WriteLine($"No LonMark object or device named \"{name}\" in {LcaNetwork.DataFile}");
                        return;
                    }
                    break;
                default:
                    Console.Error.WriteLine(Usage);
                    return;
            }

            var plugin = plugins[0];
            plugin.InvokedObject = action.LcaObject;
            plugin.Actions.Clear();
            plugin.Actions.Add(action);
            var form = plugin.PluginForm;
            form.Plugin = plugin;
            form.Shown += form.Activate;
            Application.Run(form);
        }
    }
}
