// Stand-in for the data points and format specs of the LNS network service (Echelon.LNS.Interop):
// a data point is the value of one network variable or config property of the network data file
// (Network.cs), formatted, parsed and checked by the type that the variable names in the
// stand-in's resource files (Ldrf.cs; see stubs/README.md).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using LCADRF32Lib;

namespace Echelon.LNS.Interop
{
    public class LcaFormatSpec : ILcaFormatSpec
    {
        public LcaFormatSpec(string programId, int scope, short formatType, string formatName)
        {
            ProgramId = programId;
            Scope = scope;
            FormatType = formatType;
            FormatName = formatName;
        }

        public string ProgramId { get; }
        public int Scope { get; }
        public short FormatType { get; }
        public string FormatName { get; }
    }

    /// <summary>
    /// The value of an NV or CP (or of one field of it, see GetField) as text. It is loaded from
    /// the data file when made; with AutoRead on, each get of FormattedValue loads it again; each
    /// set is parsed against the format and normalized, and stored (and the file saved) only while
    /// AutoWrite is on.
    /// </summary>
    internal sealed class LcaDataPoint : ILcaDataPoint
    {
        private readonly XElement _store;
        private readonly ResourceType _type;
        private readonly int _scope;
        private readonly string _programId;
        private readonly int _field;
        private readonly List<ResourceField> _fields;
        private readonly EnumSet[] _sets;
        private string _text;

        public LcaDataPoint(LcaLonMarkObject owner, XElement store)
            : this(store, owner.Catalog, owner.ProgramId, -1)
        {
        }

        private LcaDataPoint(XElement store, ResourceCatalog catalog, string programId, int field)
        {
            _store = store;
            _programId = programId;
            _field = field;
            (_type, _scope) = catalog.FindType(programId, (string)store.Attribute("type"));
            _fields = field < 0 ? _type.Fields : new List<ResourceField> { _type.Fields[field] };
            _sets = _fields.Select(f => f.Kind == "enum" ? catalog.FindEnumSet(programId, f.EnumScope, f.EnumSet) : null).ToArray();
            Catalog = catalog;
            Read();
        }

        private ResourceCatalog Catalog { get; }

        public bool AutoRead { get; set; } = true;
        public bool AutoWrite { get; set; } = true;

        public object FormattedValue
        {
            get
            {
                if (AutoRead)
                {
                    Read();
                }
                return _text;
            }
            set
            {
                _text = Normalize(value?.ToString() ?? "");
                if (AutoWrite)
                {
                    Write();
                }
            }
        }

        /// <summary>The raw value of a one-field enum or number point: the member value, or the number times 10^decimals.</summary>
        public object Value
        {
            get
            {
                var single = Single();
                if (single.Kind == "enum")
                {
                    var member = _sets[0].Members.FirstOrDefault(m => m.Name == _text);
                    return member.Name != null ? member.Value : int.Parse(_text);
                }
                return single.ToRaw(decimal.Parse(_text, NumberStyles.Number, ResourceField.DeviceFormat));
            }
            set
            {
                var single = Single();
                var raw = Convert.ToInt32(value);
                if (single.Kind == "enum")
                {
                    var member = _sets[0].Members.FirstOrDefault(m => m.Value == raw);
                    _text = member.Name ?? raw.ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    _text = Normalize(single.FromRaw(raw).ToString(ResourceField.DeviceFormat));
                }
                if (AutoWrite)
                {
                    Write();
                }
            }
        }

        public int MinValue => Single().Kind == "enum" ? _sets[0].Members.Min(m => m.Value) : Single().RawMin;
        public int MaxValue => Single().Kind == "enum" ? _sets[0].Members.Max(m => m.Value) : Single().RawMax;

        public object FormatSpec
        {
            get
            {
                var name = _type.Name;
                var category = name.StartsWith("SNVT") ? RESOURCE_CATEGORY.NVT_RESOURCE
                    : name.StartsWith("SCPT") ? RESOURCE_CATEGORY.CP_TYPE_RESOURCE
                    : RESOURCE_CATEGORY.USER_TYPE_RESOURCE;
                return new LcaFormatSpec(_programId, _scope, (short)category, name);
            }
        }

        /// <summary>Loads the value from the data file again.</summary>
        public void Read()
        {
            var stored = (string)_store.Attribute("value") ?? "";
            _text = _field < 0 ? stored : Split(stored, _type.Fields)[_field];
        }

        /// <summary>A point over field index alone (numbered from 0) of the same NV or CP.</summary>
        public object GetField(int index)
        {
            if (_field >= 0 || index < 0 || index >= _type.Fields.Count)
            {
                throw new ArgumentOutOfRangeException(nameof(index), $"{_type.Name} has no field {index}");
            }
            return new LcaDataPoint(_store, Catalog, _programId, index);
        }

        private void Write()
        {
            string value;
            if (_field < 0)
            {
                value = _text;
            }
            else
            {
                var parts = Split((string)_store.Attribute("value") ?? "", _type.Fields);
                parts[_field] = _text;
                value = string.Join(" ", parts);
            }
            _store.SetAttributeValue("value", value);
            LcaNetwork.Save();
        }

        private ResourceField Single()
        {
            return _fields.Count == 1 && _fields[0].Kind != "text"
                ? _fields[0]
                : throw new InvalidOperationException($"{_type.Name} has no single raw value");
        }

        /// <summary>A text type is taken whole; any other value is split into its fields at spaces.</summary>
        private static string[] Split(string text, List<ResourceField> fields)
        {
            return fields.Count == 1 && fields[0].Kind == "text"
                ? new[] { text }
                : text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>The text as the device formats it; throws on text that doesn't fit the format.</summary>
        private string Normalize(string text)
        {
            var parts = Split(text, _fields);
            if (parts.Length != _fields.Count)
            {
                throw new Exception($"\"{text}\" does not fit {_type.Name}: {_fields.Count} field(s) expected, separated by spaces");
            }
            for (var i = 0; i < parts.Length; i++)
            {
                var field = _fields[i];
                if (field.Kind == "text")
                {
                    if (parts[i].Length > field.MaxLength)
                    {
                        throw new Exception($"The text is too long: at most {field.MaxLength} characters");
                    }
                }
                else if (field.Kind == "enum")
                {
                    if (_sets[i].Members.All(m => m.Name != parts[i]))
                    {
                        throw new Exception($"\"{parts[i]}\" is not a value of {field.Name}: {string.Join(", ", _sets[i].Members.Select(m => m.Name))}");
                    }
                }
                else
                {
                    if (!decimal.TryParse(parts[i], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, ResourceField.DeviceFormat, out var number))
                    {
                        throw new Exception($"\"{parts[i]}\" is not a number (decimals after a comma)");
                    }
                    number = Math.Round(number, field.Decimals, MidpointRounding.AwayFromZero);
                    if (number < field.Min || number > field.Max)
                    {
                        throw new Exception($"{parts[i]} is out of range: {Format(field.Min, field)} to {Format(field.Max, field)}");
                    }
                    parts[i] = Format(number, field);
                }
            }
            return string.Join(" ", parts);
        }

        private static string Format(decimal number, ResourceField field)
        {
            return number.ToString("F" + field.Decimals, ResourceField.DeviceFormat);
        }
    }
}
