/*
 * Writes to and reads from typed binary streams; Deserialize must read fields in the order
 * Serialize wrote them.
 */
using DevExpress.Data.IO;
namespace DevExpress.DashboardCommon.Native {
    public interface IBinarySerializable {
        void Serialize(TypedBinaryWriter writer);
        void Deserialize(TypedBinaryReader reader);
    }
}
