/*
 * Builds an SDKMESH byte image in memory and saves it to a temporary file for
 * SDKMeshFile.LoadFile. Write first derives each table's start from fixed record sizes. It then
 * writes the header pointing at those offsets, each table in file order, and finally zeroed buffer
 * data. Record values are formulas of the index, and the form tests repeat them as literal
 * strings.
 */
using System.IO;
using System.Text;

namespace SDKMeshInfo.Tests
{
    /// <summary>
    /// Writes a small SDKMESH v101 file with the record layout of the format, every kind holding
    /// the same number of records, each record with values of its own index.
    /// </summary>
    static class SDKMeshWriter
    {
        public static string Write(int count)
        {
            // Every offset is derived from these sizes, so each loop below must emit exactly this
            // many bytes per record, e.g. 24 + 32 × 8 + 8 = 288 for a vertex buffer header.
            const int header = 104, vb = 288, ib = 32, mesh = 224, subset = 144, frame = 184, material = 1256;
            // Tables follow one another with no gaps; for count 2, meshes start at 104 + 2 × 288 +
            // 2 × 32 = 744 and buffer data at 4360.
            long vbAt = header, ibAt = vbAt + count * vb, meshAt = ibAt + count * ib, subsetAt = meshAt + count * mesh;
            long frameAt = subsetAt + count * subset, materialAt = frameAt + count * frame, dataAt = materialAt + count * material;
            long vbBytes = 24 * 32, ibBytes = 36 * 4;

            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            w.Write(101u); w.Write((byte)0); w.Write(new byte[3]);
            w.Write((ulong)meshAt); w.Write((ulong)(dataAt - meshAt)); w.Write((ulong)(count * (vbBytes + ibBytes)));
            for (int k = 0; k < 6; k++)
                w.Write((uint)count);
            foreach (long at in new[] { vbAt, ibAt, meshAt, subsetAt, frameAt, materialAt })
                w.Write((ulong)at);

            for (int i = 0; i < count; i++)
            {
                w.Write((ulong)(24 + i)); w.Write((ulong)(24 + i) * 32); w.Write(32ul);
                Element(w, 0, 2, 0); Element(w, 12, 2, 3); Element(w, 24, 1, 5);
                // Fourth element: stream 255, offset 0, type 17, followed by 28 zeroed ones that
                // fill the declaration to 32 entries of 8 bytes.
                w.Write((ushort)255); w.Write((ushort)0); w.Write((byte)17); w.Write(new byte[3]);
                w.Write(new byte[28 * 8]);
                w.Write((ulong)(dataAt + i * vbBytes));
            }
            for (int i = 0; i < count; i++)
            {
                w.Write((ulong)(36 - 12 * i)); w.Write((ulong)(36 - 12 * i) * (ulong)(2 + 2 * i));
                w.Write((uint)i); w.Write(new byte[4]);
                w.Write((ulong)(dataAt + count * vbBytes + i * ibBytes));
            }
            for (int i = 0; i < count; i++)
            {
                Name(w, i == 0 ? "BodyMesh" : "HatMesh", 100);
                w.Write((byte)1); w.Write(new byte[3]);
                // Only the first vertex-buffer slot is set, to i; the form is expected to list
                // just as many slots as the count byte says.
                w.Write((uint)i); w.Write(new byte[15 * 4]);
                w.Write((uint)i); w.Write(1u); w.Write((uint)(i + 1));
                w.Write(1.5f); w.Write(2f); w.Write(-3f + i);
                w.Write(0.5f); w.Write(0.25f); w.Write(4f + i);
                w.Write(new byte[4]);
                w.Write((ulong)0); w.Write((ulong)0);
            }
            for (int i = 0; i < count; i++)
            {
                Name(w, i == 0 ? "BodySubset" : "HatSubset", 100);
                w.Write((uint)i); w.Write((uint)(4 + i)); w.Write(new byte[4]);
                w.Write((ulong)(36 * i)); w.Write((ulong)(36 - 12 * i)); w.Write((ulong)(24 * i)); w.Write((ulong)(24 + i));
            }
            for (int i = 0; i < count; i++)
            {
                Name(w, i == 0 ? "Root" : "Hat", 100);
                // Root gets parent uint.MaxValue and child 1, Hat gets parent 0 and child
                // uint.MaxValue; every sibling is uint.MaxValue.
                w.Write((uint)i); w.Write(i == 0 ? uint.MaxValue : 0u); w.Write(i == 0 ? 1u : uint.MaxValue); w.Write(uint.MaxValue);
                for (int m = 0; m < 16; m++)
                    w.Write(m % 5 == 0 ? 1f : m == 13 ? 2.5f * i : 0f);
                w.Write((uint)(7 + i));
            }
            for (int i = 0; i < count; i++)
            {
                Name(w, i == 0 ? "Skin" : "Cloth", 100);
                Name(w, i == 0 ? "skin.mat" : "cloth.mat", 260);
                Name(w, i == 0 ? "skin.dds" : "cloth.dds", 260);
                Name(w, i == 0 ? "skin_n.dds" : "cloth_n.dds", 260);
                Name(w, i == 0 ? "skin_s.dds" : "cloth_s.dds", 260);
                // Diffuse, ambient, specular and emissive RGBA in turn, scaled by 1 − 0.5i, so
                // record 1 holds half of record 0's values.
                foreach (float c in new[] { 0.8f, 0.5f, 0.25f, 1f, 0.1f, 0.2f, 0.3f, 1f, 1f, 1f, 1f, 1f, 0f, 0f, 0f, 1f })
                    w.Write(c * (1 - 0.5f * i));
                w.Write(16f * (i + 1));
                w.Write(new byte[48]);
            }
            // Zero bytes for all buffer data make the file exactly dataAt plus the header's buffer
            // size long.
            w.Write(new byte[count * (vbBytes + ibBytes)]);

            return WriteBytes(ms.ToArray());
        }

        public static string WriteBytes(byte[] bytes)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".sdkmesh");
            File.WriteAllBytes(path, bytes);
            return path;
        }

        static void Element(BinaryWriter w, ushort offset, byte type, byte usage)
        {
            w.Write((ushort)0); w.Write(offset); w.Write(type); w.Write((byte)0); w.Write(usage); w.Write((byte)0);
        }

        static void Name(BinaryWriter w, string name, int length)
        {
            byte[] bytes = new byte[length];
            // The array starts zeroed, so the name is NUL-padded to its field width; GetBytes
            // throws if the name is longer than the field.
            Encoding.ASCII.GetBytes(name, 0, name.Length, bytes, 0);
            w.Write(bytes);
        }
    }
}
