// Stand-in for the BIM kernel's status codes (the kernel is not rebuilt). The kernel names its
// codes both eX and kX; the two spellings share values.
namespace Tibo
{
    public enum ErrorStatus
    {
        eOk = 0,
        kOk = 0,
        eNotImplemented = 1,
        eNotApplicable = 2,
        eInvalidInput = 3,
        eNullObjectId = 4,
        eNullPtr = 5,
        eKeyNotFound = 6,
        eDuplicateKey = 7,
        eWrongObjectType = 8,
        eWasErased = 9,
        eInvalidIndex = 10,
        eOutOfMemory = 11,
        kOutOfMemory = 11,
        eDegenerateGeometry = 12,
        eInvalidOpenState = 13,
        eNotInDatabase = 14,
        eUndefined = 15,
    }

    public static class ErrorStatusText
    {
        /// <summary>The kernel's message for a status.</summary>
        public static string Of(ErrorStatus status)
        {
            switch (status)
            {
                case ErrorStatus.eOk: return "No error";
                case ErrorStatus.eNotImplemented: return "Not implemented";
                case ErrorStatus.eNotApplicable: return "Not applicable";
                case ErrorStatus.eInvalidInput: return "Invalid input";
                case ErrorStatus.eNullObjectId: return "Null object id";
                case ErrorStatus.eNullPtr: return "Null pointer";
                case ErrorStatus.eKeyNotFound: return "Key not found";
                case ErrorStatus.eDuplicateKey: return "Duplicate key";
                case ErrorStatus.eWrongObjectType: return "Wrong object type";
                case ErrorStatus.eWasErased: return "Object was erased";
                case ErrorStatus.eInvalidIndex: return "Invalid index";
                case ErrorStatus.eOutOfMemory: return "Out of memory";
                case ErrorStatus.eDegenerateGeometry: return "Degenerate geometry";
                case ErrorStatus.eInvalidOpenState: return "Invalid open state";
                case ErrorStatus.eNotInDatabase: return "Object not in database";
                case ErrorStatus.eUndefined: return "Undefined";
            }
            return "Unknown error " + (int)status;
        }
    }
}
