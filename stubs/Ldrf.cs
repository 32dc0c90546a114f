// Stand-in for the LonMark resource-file reader (LCADRF32Lib): the real reader and the real
// resource files (.typ/.fmt) can't be had here, so these classes read the stand-in's text files:
// a catalog (catalog.txt) in the folder that ILcaSystem.LdrfCatalogPath names, mapping a program ID
// and a scope to a resource file beside it, which holds enum sets and types (see stubs/README.md).
// The data points of the network (DataPoint.cs) take their formats from the same files.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace LCADRF32Lib
{
    public enum RESOURCE_CATEGORY { NVT_RESOURCE = 1, CP_TYPE_RESOURCE = 2, USER_TYPE_RESOURCE = 3 }

    public class LdrfCatalogClass
    {
        public void OpenCatalog(string path, int mode, out int catalogNum)
        {
            catalogNum = Handles.Add(ResourceCatalog.Read(path));
        }

        /// <summary>The first catalog entry whose program ID prefix (or *) and scope fit; throws when none does.</summary>
        public void SearchCatalog(int catalogNum, string programId, int scope, int fileType, int first,
            out string foundFile, out string foundProgramId, out int foundScope)
        {
            var entry = Handles.Get<ResourceCatalog>(catalogNum).Find(programId, scope);
            foundFile = entry.File;
            foundProgramId = entry.ProgramIdPrefix;
            foundScope = entry.Scope;
        }

        public void CloseCatalog(int catalogNum)
        {
            Handles.Remove(catalogNum);
        }
    }

    public class LdrfGeneralClass
    {
        public void OpenFile(string file, int fileType, int mode, int flags, out int fileNum)
        {
            fileNum = Handles.Add(new OpenResourceFile { File = ResourceFile.Load(file) });
        }

        public void CloseFile(int fileNum)
        {
            Handles.Remove(fileNum);
        }
    }

    public class LdrfTypesClass
    {
        /// <summary>0 when the type is found (typeTree is then a new type tree), nonzero when not.</summary>
        public int GetNVTByName(int fileNum, string name, ref int size, ref int typeTree)
        {
            return FindType(fileNum, name, ref size, ref typeTree);
        }

        /// <summary>Same table as GetNVTByName: the stand-in keeps all types of a file in one table.</summary>
        public int GetCPTByName(int fileNum, string name, ref int size, ref int typeTree, ref int found,
            ref string defaultValue, ref string minValue, ref string maxValue)
        {
            // defaultValue, minValue and maxValue come back exactly as they were passed in,
            // whereas LonMark config property types define a default and a range that the real
            // reader returns through these parameters.
            var result = FindType(fileNum, name, ref size, ref typeTree);
            found = result == 0 ? 1 : 0;
            return result;
        }

        public void GetNVT(int fileNum, int index, out int typeTree)
        {
            // The real reader gives the type tree at that index of the file; here only the lookups
            // by name, GetNVTByName and GetCPTByName, yield a type tree.
            throw new NotSupportedException("The stand-in's resource files hold no type references.");
        }

        public void SelectEnumSet(int fileNum, int index, out int memberCount, out string name)
        {
            var open = Handles.Get<OpenResourceFile>(fileNum);
            if (!open.File.EnumSets.TryGetValue(index, out var set))
            {
                throw new Exception($"Enum set {index} not found in {open.File.Path}");
            }
            open.SelectedSet = set;
            memberCount = set.Members.Count;
            name = set.Name;
        }

        private static int FindType(int fileNum, string name, ref int size, ref int typeTree)
        {
            var file = Handles.Get<OpenResourceFile>(fileNum).File;
            if (!file.Types.TryGetValue(name, out var type))
            {
                return 1;
            }
            size = type.Fields.Sum(f => f.Size);
            typeTree = Handles.Add(new TypeTree(type));
            return 0;
        }
    }

    /// <summary>A type tree is a cursor over its nodes: a struct node followed by its members, or a single field node.</summary>
    public class LdrfTypeTreeClass
    {
        public void ScanTypeTree(int typeTree, out int nodeCount, out int size)
        {
            var tree = Handles.Get<TypeTree>(typeTree);
            tree.Next = 0;
            nodeCount = tree.Nodes.Count;
            size = tree.Type.Fields.Sum(f => f.Size);
        }

        public void ReadTypeTreeNode(int typeTree, out int type, out int size, out int offset, out int count, out int scope,
            out int index, out int decimals, out int minValue, out int maxValue, out int flags)
        {
            var tree = Handles.Get<TypeTree>(typeTree);
            if (tree.Next >= tree.Nodes.Count)
            {
                throw new Exception($"No more nodes in the type tree of {tree.Type.Name}");
            }
            var field = tree.Nodes[tree.Next++];
            tree.Current = field;
            flags = 0;
            if (field == null)
            {
                type = ResourceField.StructCode;
                size = tree.Type.Fields.Sum(f => f.Size);
                offset = 0;
                count = tree.Type.Fields.Count;
                scope = index = decimals = minValue = maxValue = 0;
                return;
            }
            type = field.Code;
            size = field.Size;
            offset = tree.Type.Fields.TakeWhile(f => f != field).Sum(f => f.Size);
            count = field.Kind == "text" ? field.MaxLength : 1;
            scope = field.EnumScope;
            index = field.EnumSet;
            decimals = field.Decimals;
            minValue = field.RawMin;
            maxValue = field.RawMax;
        }

        /// <summary>The length of the text (array) node just read.</summary>
        public void GetArrayDetails(int typeTree, int dimension, ref int count)
        {
            count = Handles.Get<TypeTree>(typeTree).Current.MaxLength;
        }

        /// <summary>The member count of the struct node just read.</summary>
        public void GetStructUnionDetails(int typeTree, ref int memberCount)
        {
            memberCount = Handles.Get<TypeTree>(typeTree).Type.Fields.Count;
        }

        public void GetBitfieldDetails(int typeTree, ref int signedFlag, ref int bits, ref int offset, ref int nodeIndex,
            ref int totalBits, ref int flags, ref int bitsSet, ref int bitsUnset)
        {
            throw new NotSupportedException("The stand-in's resource files hold no bit fields.");
        }

        public void GetReferenceDetails(int typeTree, ref int scope, ref int index)
        {
            throw new NotSupportedException("The stand-in's resource files hold no type references.");
        }

        /// <summary>The scope and set index of the enum node just read.</summary>
        public void GetEnumDetails(int typeTree, out int scope, out int enumIndex, out int words, out int totalWords)
        {
            var field = Handles.Get<TypeTree>(typeTree).Current;
            scope = field.EnumScope;
            enumIndex = field.EnumSet;
            words = 0;
            totalWords = 0;
        }

        public void FreeTypeTree(int typeTree)
        {
            Handles.Remove(typeTree);
        }
    }

    public interface ILdrfGeneral2
    {
        void GetEnumMemberCount(int fileNum, out int count);
        void GetEnumMemberByIndex(int fileNum, int index, out int value, out string name, out string description, out string extra);
    }

    /// <summary>Reads the enum set that SelectEnumSet selected in a file handle.</summary>
    public class LdrfGeneral2Class : ILdrfGeneral2
    {
        public void GetEnumMemberCount(int fileNum, out int count)
        {
            count = Selected(fileNum).Members.Count;
        }

        /// <summary>Members are numbered from 1.</summary>
        public void GetEnumMemberByIndex(int fileNum, int index, out int value, out string name, out string description, out string extra)
        {
            var member = Selected(fileNum).Members[index - 1];
            value = member.Value;
            name = member.Name;
            description = "";
            extra = "";
        }

        private static EnumSet Selected(int fileNum)
        {
            var open = Handles.Get<OpenResourceFile>(fileNum);
            return open.SelectedSet ?? throw new Exception("No enum set selected");
        }
    }

    /// <summary>The handles the reader gives out: catalogs, open files and type trees.</summary>
    internal static class Handles
    {
        private static readonly Dictionary<int, object> Open = new Dictionary<int, object>();
        private static int _last;

        public static int Add(object item)
        {
            lock (Open)
            {
                Open[++_last] = item;
                return _last;
            }
        }

        public static T Get<T>(int handle)
        {
            lock (Open)
            {
                return Open.TryGetValue(handle, out var item) && item is T t ? t : throw new Exception($"Invalid handle {handle}");
            }
        }

        public static void Remove(int handle)
        {
            lock (Open)
            {
                Open.Remove(handle);
            }
        }
    }

    internal sealed class OpenResourceFile
    {
        public ResourceFile File;
        public EnumSet SelectedSet;
    }

    internal sealed class TypeTree
    {
        public TypeTree(ResourceType type)
        {
            Type = type;
            // A struct is its own node (null here) followed by one node per member.
            Nodes = type.Fields.Count > 1 ? new[] { (ResourceField)null }.Concat(type.Fields).ToList() : type.Fields.ToList();
        }

        public readonly ResourceType Type;
        public readonly List<ResourceField> Nodes;
        public int Next;
        public ResourceField Current;
    }

    internal sealed class EnumSet
    {
        public int Index;
        public string Name;
        public readonly List<(int Value, string Name)> Members = new List<(int, string)>();
    }

    /// <summary>One field of a type: an enum (of a set in a scope), a number or a text.</summary>
    internal sealed class ResourceField
    {
        public const int StructCode = 9;
        private static readonly Dictionary<string, (int Code, int Size)> Numbers = new Dictionary<string, (int, int)>
        {
            ["char"] = (1, 1), ["uchar"] = (2, 1), ["short"] = (3, 2), ["ushort"] = (4, 2),
            ["long"] = (5, 4), ["ulong"] = (6, 4), ["float"] = (12, 4)
        };

        public static readonly NumberFormatInfo DeviceFormat = new NumberFormatInfo { NumberDecimalSeparator = ",", NegativeSign = "-" };

        public string Name;
        public string Kind;   // "enum", "text" or a number kind
        public int Code;
        public int Size;
        public int EnumScope;
        public int EnumSet;
        public int MaxLength;
        public int Decimals;
        public decimal Min;
        public decimal Max;

        public int RawMin => Kind == "enum" || Kind == "text" ? 0 : ToRaw(Min);
        public int RawMax => Kind == "enum" || Kind == "text" ? 0 : ToRaw(Max);

        public int ToRaw(decimal value) => (int)(value * Scale);
        public decimal FromRaw(int raw) => raw / Scale;
        private decimal Scale => (decimal)Math.Pow(10, Decimals);

        public static ResourceField Parse(string[] words, string where)
        {
            var field = new ResourceField { Name = words[0], Kind = words.Length > 1 ? words[1] : "" };
            if (field.Kind == "enum" && words.Length == 4)
            {
                field.Code = 7;
                field.Size = 1;
                field.EnumScope = int.Parse(words[2]);
                field.EnumSet = int.Parse(words[3]);
            }
            else if (field.Kind == "text" && words.Length == 3)
            {
                field.Code = 8;
                field.MaxLength = int.Parse(words[2]);
                field.Size = field.MaxLength;
            }
            else if (Numbers.TryGetValue(field.Kind, out var number) && words.Length == 5)
            {
                field.Code = number.Code;
                field.Size = number.Size;
                field.Decimals = int.Parse(words[2]);
                field.Min = decimal.Parse(words[3], NumberStyles.Number, DeviceFormat);
                field.Max = decimal.Parse(words[4], NumberStyles.Number, DeviceFormat);
            }
            else
            {
                throw new Exception($"Bad field line in {where}: {string.Join(" ", words)}");
            }
            return field;
        }
    }

    internal sealed class ResourceType
    {
        public string Name;
        public List<ResourceField> Fields;
    }

    /// <summary>A resource text file: enum sets by index, types by name.</summary>
    internal sealed class ResourceFile
    {
        private static readonly Dictionary<string, ResourceFile> Loaded = new Dictionary<string, ResourceFile>();

        public string Path;
        public readonly Dictionary<int, EnumSet> EnumSets = new Dictionary<int, EnumSet>();
        public readonly Dictionary<string, ResourceType> Types = new Dictionary<string, ResourceType>();

        public static ResourceFile Load(string path)
        {
            path = System.IO.Path.GetFullPath(path);
            lock (Loaded)
            {
                if (!Loaded.TryGetValue(path, out var file))
                {
                    file = Parse(path);
                    Loaded[path] = file;
                }
                return file;
            }
        }

        /// <summary>
        /// "enum &lt;index&gt; &lt;name&gt;" starts an enum set, "type &lt;name&gt; [&lt;name&gt; ...]" a type
        /// (several names share one layout); the indented lines after them are the set's members
        /// ("&lt;value&gt; &lt;name&gt;") or the type's fields. '#' starts a comment line.
        /// </summary>
        private static ResourceFile Parse(string path)
        {
            var file = new ResourceFile { Path = path };
            EnumSet set = null;
            List<ResourceField> fields = null;
            foreach (var line in File.ReadAllLines(path))
            {
                var words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words[0].StartsWith("#"))
                {
                    continue;
                }
                if (!char.IsWhiteSpace(line[0]))
                {
                    set = null;
                    fields = null;
                    if (words[0] == "enum" && words.Length == 3)
                    {
                        set = new EnumSet { Index = int.Parse(words[1]), Name = words[2] };
                        file.EnumSets[set.Index] = set;
                    }
                    else if (words[0] == "type" && words.Length >= 2)
                    {
                        fields = new List<ResourceField>();
                        foreach (var name in words.Skip(1))
                        {
                            file.Types[name] = new ResourceType { Name = name, Fields = fields };
                        }
                    }
                    else
                    {
                        throw new Exception($"Bad line in {path}: {line}");
                    }
                }
                else if (set != null && words.Length == 2)
                {
                    set.Members.Add((int.Parse(words[0]), words[1]));
                }
                else if (fields != null)
                {
                    fields.Add(ResourceField.Parse(words, path));
                }
                else
                {
                    throw new Exception($"Bad line in {path}: {line}");
                }
            }
            return file;
        }
    }

    /// <summary>The catalog file catalog.txt of a catalog folder: lines "&lt;program ID prefix or *&gt; &lt;scope&gt; &lt;file&gt;".</summary>
    internal sealed class ResourceCatalog
    {
        public const string FileName = "catalog.txt";

        internal sealed class Entry
        {
            public string ProgramIdPrefix;
            public int Scope;
            public string File;
        }

        private readonly List<Entry> _entries = new List<Entry>();

        public static ResourceCatalog Read(string folder)
        {
            var catalog = new ResourceCatalog();
            foreach (var line in File.ReadAllLines(Path.Combine(folder, FileName)))
            {
                var words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words[0].StartsWith("#"))
                {
                    continue;
                }
                if (words.Length != 3)
                {
                    throw new Exception($"Bad line in the catalog {folder}: {line}");
                }
                catalog._entries.Add(new Entry
                {
                    ProgramIdPrefix = words[0],
                    Scope = int.Parse(words[1]),
                    File = Path.GetFullPath(Path.Combine(folder, words[2]))
                });
            }
            return catalog;
        }

        public Entry Find(string programId, int scope)
        {
            return Matching(programId).FirstOrDefault(e => e.Scope == scope)
                ?? throw new Exception($"No resource file for program ID {programId} and scope {scope}");
        }

        /// <summary>The type of that name in the first resource file of the program ID that has it, and that file's scope.</summary>
        public (ResourceType Type, int Scope) FindType(string programId, string typeName)
        {
            foreach (var entry in Matching(programId))
            {
                if (ResourceFile.Load(entry.File).Types.TryGetValue(typeName, out var type))
                {
                    return (type, entry.Scope);
                }
            }
            throw new Exception($"Type {typeName} not found in the resource files for program ID {programId}");
        }

        public EnumSet FindEnumSet(string programId, int scope, int index)
        {
            var file = ResourceFile.Load(Find(programId, scope).File);
            return file.EnumSets.TryGetValue(index, out var set) ? set : throw new Exception($"Enum set {index} not found in {file.Path}");
        }

        private IEnumerable<Entry> Matching(string programId)
        {
            return _entries.Where(e => e.ProgramIdPrefix == "*" || programId.StartsWith(e.ProgramIdPrefix, StringComparison.OrdinalIgnoreCase));
        }
    }
}
