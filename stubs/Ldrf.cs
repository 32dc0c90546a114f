// Stand-in for the LonMark resource-file reader (LCADRF32Lib): SKELETON, to be completed.
using System;

namespace LCADRF32Lib
{
    public enum RESOURCE_CATEGORY { NVT_RESOURCE = 1, CP_TYPE_RESOURCE = 2, USER_TYPE_RESOURCE = 3 }

    public class LdrfCatalogClass
    {
        public void OpenCatalog(string path, int mode, out int catalogNum) { throw new NotImplementedException(); }
        public void SearchCatalog(int catalogNum, string programId, int scope, int fileType, int first,
            out string foundFile, out string foundProgramId, out int foundScope) { throw new NotImplementedException(); }
        public void CloseCatalog(int catalogNum) { throw new NotImplementedException(); }
    }

    public class LdrfGeneralClass
    {
        public void OpenFile(string file, int fileType, int mode, int flags, out int fileNum) { throw new NotImplementedException(); }
        public void CloseFile(int fileNum) { throw new NotImplementedException(); }
    }

    public class LdrfTypesClass
    {
        public int GetNVTByName(int fileNum, string name, ref int size, ref int typeTree) { throw new NotImplementedException(); }
        public int GetCPTByName(int fileNum, string name, ref int size, ref int typeTree, ref int found,
            ref string defaultValue, ref string minValue, ref string maxValue) { throw new NotImplementedException(); }
        public void GetNVT(int fileNum, int index, out int typeTree) { throw new NotImplementedException(); }
        public void SelectEnumSet(int fileNum, int index, out int memberCount, out string name) { throw new NotImplementedException(); }
    }

    public class LdrfTypeTreeClass
    {
        public void ScanTypeTree(int typeTree, out int nodeCount, out int size) { throw new NotImplementedException(); }
        public void ReadTypeTreeNode(int typeTree, out int type, out int size, out int offset, out int count, out int scope,
            out int index, out int decimals, out int minValue, out int maxValue, out int flags) { throw new NotImplementedException(); }
        public void GetArrayDetails(int typeTree, int dimension, ref int count) { throw new NotImplementedException(); }
        public void GetStructUnionDetails(int typeTree, ref int memberCount) { throw new NotImplementedException(); }
        public void GetBitfieldDetails(int typeTree, ref int signedFlag, ref int bits, ref int offset, ref int nodeIndex,
            ref int totalBits, ref int flags, ref int bitsSet, ref int bitsUnset) { throw new NotImplementedException(); }
        public void GetReferenceDetails(int typeTree, ref int scope, ref int index) { throw new NotImplementedException(); }
        public void GetEnumDetails(int typeTree, out int scope, out int enumIndex, out int words, out int totalWords) { throw new NotImplementedException(); }
        public void FreeTypeTree(int typeTree) { throw new NotImplementedException(); }
    }

    public interface ILdrfGeneral2
    {
        void GetEnumMemberCount(int fileNum, out int count);
        void GetEnumMemberByIndex(int fileNum, int index, out int value, out string name, out string description, out string extra);
    }

    public class LdrfGeneral2Class : ILdrfGeneral2
    {
        public void GetEnumMemberCount(int fileNum, out int count) { throw new NotImplementedException(); }
        public void GetEnumMemberByIndex(int fileNum, int index, out int value, out string name, out string description, out string extra) { throw new NotImplementedException(); }
    }
}
