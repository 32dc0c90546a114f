// Stand-in for the LNS network service's objects (Echelon.LNS.Interop): the LNS database and its
// devices can't be had here, so the network lives in one XML data file (stubs/data/network.xml,
// or the file the environment variable LNS_NETWORK names; see stubs/README.md). These classes
// serve the system, its devices, LonMark objects, network variables, config properties and
// monitor sets from that file and save every change back to it at once.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using LCADRF32Lib;

namespace Echelon.LNS.Interop
{
    /// <summary>The network of the data file: loaded afresh by Open (each host run, or a test), saved on every change.</summary>
    public static class LcaNetwork
    {
        public const string EnvironmentVariable = "LNS_NETWORK";

        private static XDocument _document;

        /// <summary>LNS_NETWORK, else data/network.xml in the folder of the running program.</summary>
        public static string DataFile
        {
            get
            {
                var path = Environment.GetEnvironmentVariable(EnvironmentVariable);
                return Path.GetFullPath(string.IsNullOrEmpty(path)
                    ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "network.xml")
                    : path);
            }
        }

        /// <summary>The system of the network last opened.</summary>
        public static ILcaSystem System { get; private set; }

        public static ILcaSystem Open()
        {
            var file = DataFile;
            _document = XDocument.Load(file);
            Folder = Path.GetDirectoryName(file);
            System = new LcaSystem(_document.Root.Element("system"));
            return System;
        }

        /// <summary>The LonMark object of that programmatic name on any device; null when there is none.</summary>
        public static ILcaLonMarkObject FindLonMarkObject(string name)
        {
            return ((LcaSystem)System).Devices()
                .Select(d => (LcaLonMarkObjects)((ILcaInterface)d.Interface).LonMarkObjects)
                .Select(o => o.Find(name)).FirstOrDefault(o => o != null);
        }

        /// <summary>The device of that name; null when there is none.</summary>
        public static ILcaAppDevice FindDevice(string name)
        {
            return ((LcaSystem)System).Devices().FirstOrDefault(d => d.Name == name);
        }

        internal static string Folder { get; private set; }

        internal static void Save()
        {
            using (var writer = new StreamWriter(DataFile, false, new UTF8Encoding(false)))
            {
                _document.Save(writer);
                writer.WriteLine();
            }
        }

        /// <summary>A path of the data file, relative to the data file's folder, made absolute.</summary>
        internal static string Resolve(string path)
        {
            return Path.GetFullPath(Path.Combine(Folder, path));
        }
    }

    internal sealed class LcaSystem : ILcaSystem
    {
        private readonly XElement _element;

        public LcaSystem(XElement element)
        {
            _element = element;
        }

        public string LdrfCatalogPath => LcaNetwork.Resolve((string)_element.Attribute("ldrfCatalogPath"));
        public string ImportDirectory => LcaNetwork.Resolve((string)_element.Attribute("importDirectory"));
        public object TemplateLibrary => new LcaTemplateLibrary(_element.Element("templateLibrary"));
        public object MonitorSets => new LcaMonitorSets(_element.Element("monitorSets"));

        internal ResourceCatalog Catalog => ResourceCatalog.Read(LdrfCatalogPath);

        internal LcaAppDevice[] Devices()
        {
            var subsystems = new LcaSubsystems(this);
            return _element.Elements("subsystem").SelectMany(s =>
            {
                var devices = new LcaAppDevices(new LcaSubsystem(subsystems));
                return s.Elements("device").Select(d => new LcaAppDevice(devices, d));
            }).ToArray();
        }
    }

    internal sealed class LcaSubsystems : ILcaSubsystems
    {
        public LcaSubsystems(object parent) { Parent = parent; }
        public object Parent { get; }
    }

    internal sealed class LcaSubsystem : ILcaSubsystem
    {
        public LcaSubsystem(object parent) { Parent = parent; }
        public object Parent { get; }
    }

    internal sealed class LcaAppDevices : ILcaAppDevices
    {
        public LcaAppDevices(object parent) { Parent = parent; }
        public object Parent { get; }
    }

    internal sealed class LcaAppDevice : ILcaAppDevice
    {
        private readonly XElement _element;

        public LcaAppDevice(LcaAppDevices parent, XElement element)
        {
            Parent = parent;
            _element = element;
        }

        public object Parent { get; }
        public string Name => (string)_element.Attribute("name");
        public string ProgramId => (string)_element.Attribute("programId");
        public object Interface => new LcaInterface(this, _element, ProgramId);

        internal LcaSystem System => (LcaSystem)((ILcaSubsystems)((ILcaSubsystem)((ILcaAppDevices)Parent).Parent).Parent).Parent;
    }

    /// <summary>The interface of a device or of a device template: its LonMark objects.</summary>
    internal sealed class LcaInterface : ILcaInterface
    {
        private readonly XElement _element;

        public LcaInterface(object parent, XElement element, string programId)
        {
            Parent = parent;
            _element = element;
            ProgramId = programId;
        }

        public object Parent { get; }
        public object LonMarkObjects => new LcaLonMarkObjects(this, _element);
        internal string ProgramId { get; }
    }

    internal sealed class LcaLonMarkObjects : ILcaLonMarkObjects
    {
        private readonly XElement _element;

        public LcaLonMarkObjects(LcaInterface parent, XElement element)
        {
            Parent = parent;
            _element = element;
        }

        public object Parent { get; }
        public int Count => _element.Elements("lonMarkObject").Count();

        /// <summary>Items are numbered from 1.</summary>
        public object get__Item(int index)
        {
            return new LcaLonMarkObject(this, _element.Elements("lonMarkObject").ElementAt(index - 1));
        }

        public object ItemByProgrammaticName(string name)
        {
            // A missing name raises a plain Exception, as do the lookups of network variables and
            // config properties below, where the real COM object model reports a failed lookup as
            // COMException.
            return Find(name) ?? throw new Exception($"LonMark object {name} not found");
        }

        internal LcaLonMarkObject Find(string name)
        {
            var element = _element.Elements("lonMarkObject").FirstOrDefault(e => (string)e.Attribute("name") == name);
            return element == null ? null : new LcaLonMarkObject(this, element);
        }

        internal string ProgramId => ((LcaInterface)Parent).ProgramId;
    }

    internal sealed class LcaLonMarkObject : ILcaLonMarkObject
    {
        private readonly XElement _element;

        public LcaLonMarkObject(LcaLonMarkObjects parent, XElement element)
        {
            Parent = parent;
            _element = element;
        }

        public object Parent { get; }
        public string ProgrammaticName => (string)_element.Attribute("name");
        public object NetworkVariables => new LcaNetworkVariables(this, _element);
        public object ConfigProperties => new LcaConfigProperties(this, _element);
        public object ComponentApps => new LcaComponentApps(_element);

        internal string ProgramId => ((LcaLonMarkObjects)Parent).ProgramId;

        /// <summary>The resource catalog of the system the object's device belongs to.</summary>
        internal ResourceCatalog Catalog => ((LcaAppDevice)((ILcaInterface)((ILcaLonMarkObjects)Parent).Parent).Parent).System.Catalog;
    }

    internal sealed class LcaNetworkVariables : ILcaNetworkVariables
    {
        private readonly LcaLonMarkObject _owner;
        private readonly XElement _element;

        public LcaNetworkVariables(LcaLonMarkObject owner, XElement element)
        {
            _owner = owner;
            _element = element;
        }

        public int Count => _element.Elements("nv").Count();

        public object get__Item(int index)
        {
            return new LcaNetworkVariable(_owner, _element.Elements("nv").ElementAt(index - 1));
        }

        public object ItemByProgrammaticName(string name)
        {
            var element = _element.Elements("nv").FirstOrDefault(e => (string)e.Attribute("name") == name)
                ?? throw new Exception($"Network variable {name} not found on {_owner.ProgrammaticName}");
            return new LcaNetworkVariable(_owner, element);
        }
    }

    internal sealed class LcaNetworkVariable : ILcaNetworkVariable
    {
        private readonly LcaLonMarkObject _owner;
        private readonly XElement _element;

        public LcaNetworkVariable(LcaLonMarkObject owner, XElement element)
        {
            _owner = owner;
            _element = element;
        }

        public string ProgrammaticName => (string)_element.Attribute("name");
        public string FuncProfileDescription => (string)_element.Attribute("description");
        public object ConfigProperties => new LcaConfigProperties(_owner, _element);

        /// <summary>The stand-in keeps one data point per network variable: index 0, the whole value.</summary>
        public object GetDataPoint(int index)
        {
            if (index != 0)
            {
                throw new ArgumentOutOfRangeException(nameof(index), $"{ProgrammaticName} has only data point 0");
            }
            return new LcaDataPoint(_owner, _element);
        }
    }

    /// <summary>The config properties of a LonMark object or of one of its network variables.</summary>
    internal sealed class LcaConfigProperties : ILcaConfigProperties
    {
        private readonly LcaLonMarkObject _owner;
        private readonly XElement _element;

        public LcaConfigProperties(LcaLonMarkObject owner, XElement element)
        {
            _owner = owner;
            _element = element;
        }

        public object this[string name]
        {
            get
            {
                var element = _element.Elements("cp").FirstOrDefault(e => (string)e.Attribute("name") == name)
                    ?? throw new Exception($"Config property {name} not found on {(string)_element.Attribute("name")}");
                return new LcaConfigProperty(_owner, element);
            }
        }
    }

    internal sealed class LcaConfigProperty : ILcaConfigProperty
    {
        private readonly LcaLonMarkObject _owner;
        private readonly XElement _element;

        public LcaConfigProperty(LcaLonMarkObject owner, XElement element)
        {
            _owner = owner;
            _element = element;
        }

        public string FuncProfileDescription => (string)_element.Attribute("description");

        public object GetDataPoint()
        {
            return new LcaDataPoint(_owner, _element);
        }
    }

    internal sealed class LcaMonitorSets : ILcaMonitorSets
    {
        private readonly XElement _element;

        public LcaMonitorSets(XElement element)
        {
            _element = element;
        }

        public int Count => _element.Elements("monitorSet").Count();

        public object get__Item(int index)
        {
            return new LcaMonitorSet(_element.Elements("monitorSet").ElementAt(index - 1));
        }

        public void Remove(int index)
        {
            _element.Elements("monitorSet").ElementAt(index - 1).Remove();
            LcaNetwork.Save();
        }
    }

    internal sealed class LcaMonitorSet : ILcaMonitorSet
    {
        private readonly XElement _element;

        public LcaMonitorSet(XElement element)
        {
            _element = element;
        }

        public string Name => (string)_element.Attribute("name");
    }
}
