// Stand-in for the device template library of the LNS network service (Echelon.LNS.Interop):
// templates, their LonMark objects and those objects' component apps are kept in the network data
// file (Network.cs) and saved on each change; Import reads the stand-in's XIF text files (see
// stubs/README.md), not real LonMark XIF files.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Echelon.LNS.Interop
{
    internal sealed class LcaTemplateLibrary : ILcaTemplateLibrary
    {
        private readonly XElement _element;

        public LcaTemplateLibrary(XElement element)
        {
            _element = element;
        }

        public object DeviceTemplates => new LcaDeviceTemplates(_element);
    }

    internal sealed class LcaDeviceTemplates : ILcaDeviceTemplates
    {
        private readonly XElement _element;

        public LcaDeviceTemplates(XElement element)
        {
            _element = element;
        }

        public int Count => _element.Elements("template").Count();

        /// <summary>Items are numbered from 1.</summary>
        public object get__Item(int index)
        {
            return new LcaDeviceTemplate(_element.Elements("template").ElementAt(index - 1));
        }

        public object ItemByProgramId(string programId)
        {
            var element = _element.Elements("template").FirstOrDefault(e => (string)e.Attribute("programId") == programId)
                ?? throw new Exception($"No device template with program ID {programId}");
            return new LcaDeviceTemplate(element);
        }

        /// <summary>A new empty template; Import fills it.</summary>
        public object Add(string name, short xifType)
        {
            var element = new XElement("template", new XAttribute("name", name), new XAttribute("programId", ""),
                new XAttribute("xifType", xifType));
            _element.Add(element);
            LcaNetwork.Save();
            return new LcaDeviceTemplate(element);
        }

        public void Remove(string name)
        {
            var element = _element.Elements("template").FirstOrDefault(e => (string)e.Attribute("name") == name)
                ?? throw new Exception($"Device template {name} not found");
            element.Remove();
            LcaNetwork.Save();
        }
    }

    internal sealed class LcaDeviceTemplate : ILcaDeviceTemplate
    {
        private readonly XElement _element;

        public LcaDeviceTemplate(XElement element)
        {
            _element = element;
        }

        public string Name => (string)_element.Attribute("name");
        public string ProgramId => (string)_element.Attribute("programId");
        public object Interface => new LcaInterface(this, _element, ProgramId);

        /// <summary>
        /// Reads a stand-in XIF file: a "programId &lt;id&gt;" line and one "lonMarkObject &lt;name&gt;" line
        /// per object ('#' starts a comment). Backslashes of the path count as this system's separator.
        /// </summary>
        public void Import(string fileName)
        {
            var path = fileName.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
            {
                throw new FileNotFoundException($"Could not find file '{path}'.", path);
            }
            string programId = null;
            var objects = new XElement("objects");
            foreach (var line in File.ReadAllLines(path))
            {
                var text = line.Trim();
                if (text.Length == 0 || text.StartsWith("#"))
                {
                    continue;
                }
                var space = text.IndexOf(' ');
                var key = space < 0 ? text : text.Substring(0, space);
                var value = space < 0 ? "" : text.Substring(space + 1).Trim();
                if (key == "programId" && value.Length > 0)
                {
                    programId = value;
                }
                else if (key == "lonMarkObject" && value.Length > 0)
                {
                    objects.Add(new XElement("lonMarkObject", new XAttribute("name", value)));
                }
                else
                {
                    throw new Exception($"{path} is not a XIF file: bad line \"{text}\"");
                }
            }
            if (programId == null)
            {
                throw new Exception($"{path} is not a XIF file: no program ID");
            }
            _element.SetAttributeValue("programId", programId);
            _element.Elements("lonMarkObject").Remove();
            _element.Add(objects.Elements());
            LcaNetwork.Save();
        }
    }

    public class LcaComponentApps : ILcaComponentApps
    {
        private readonly XElement _element;

        internal LcaComponentApps(XElement lonMarkObject)
        {
            _element = lonMarkObject;
        }

        public int Count => _element.Elements("componentApp").Count();

        /// <summary>Items are numbered from 1.</summary>
        public object get__Item(int index)
        {
            return new LcaComponentApp(_element.Elements("componentApp").ElementAt(index - 1));
        }

        /// <summary>Appends an app; its other properties are set on the app afterwards.</summary>
        public object Add(string name, string progId, short classId)
        {
            var element = new XElement("componentApp", new XAttribute("name", name), new XAttribute("progId", progId),
                new XAttribute("classId", classId));
            _element.Add(element);
            LcaNetwork.Save();
            return new LcaComponentApp(element);
        }

        public void Remove(int index)
        {
            _element.Elements("componentApp").ElementAt(index - 1).Remove();
            LcaNetwork.Save();
        }
    }

    internal sealed class LcaComponentApp : ILcaComponentApp
    {
        private readonly XElement _element;

        public LcaComponentApp(XElement element)
        {
            _element = element;
        }

        public string Name { get => Get("name"); set => Set("name", value); }
        public string Description { get => Get("description"); set => Set("description", value); }
        public int CommandId { get => (int?)_element.Attribute("commandId") ?? 0; set => Set("commandId", value); }
        public string VersionNumber { get => Get("versionNumber"); set => Set("versionNumber", value); }

        private string Get(string name) => (string)_element.Attribute(name);

        private void Set(string name, object value)
        {
            _element.SetAttributeValue(name, value);
            LcaNetwork.Save();
        }
    }
}
