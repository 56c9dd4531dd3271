/*
 * Checks what the main window shows for a generated SDKMESH file by setting the two list boxes and
 * reading labels, list views and panel visibility. Every test gets a fresh shown form. Open must
 * run before Choose so that listBox2 holds records. The expected strings come from SDKMeshWriter's
 * per-index formulas, so a change in either file must be matched in the other.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SDKMeshInfo.Tests
{
    /// <summary>
    /// Drives the window through its own handlers. The file dialog is the one step left out: a
    /// file is loaded and handed to the form as button1_Click does after the dialog.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        static readonly string[] Panels = { "vbhPanel", "ibhPanel", "miPanel", "siPanel", "fiPanel", "matiPanel" };
        readonly Form1 form = new Form1();

        public Form1Tests()
        {
            // The form must be shown, because a child control reports Visible as false while its
            // parent is hidden, and the panel assertions would then test nothing.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        T Find<T>(string name) where T : Control
        {
            // Searches nested containers too; Single fails the test when a control is renamed or
            // the name matches twice, and the cast fails on a wrong control type.
            return (T)form.Controls.Find(name, true).Single();
        }

        string Text(string name)
        {
            // Names come from fixed-width fields that the writer pads with zero bytes, so a label
            // may end in NUL characters; trimming lets it compare with a plain string.
            return Find<Control>(name).Text.TrimEnd('\0');
        }

        void Open(int count)
        {
            SDKMeshFile file = new SDKMeshFile();
            file.LoadFile(SDKMeshWriter.Write(count));
            // m_file and HeaderInfoUpdate are private; if either is renamed, GetField or GetMethod
            // returns null and the test fails with a NullReferenceException.
            typeof(Form1).GetField("m_file", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, file);
            typeof(Form1).GetMethod("HeaderInfoUpdate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
        }

        void Choose(int type, int index)
        {
            // The type goes first because it decides what listBox2 holds; an index set before it
            // would fall on the old list or be out of range.
            Find<ListBox>("listBox1").SelectedIndex = type;
            Find<ListBox>("listBox2").SelectedIndex = index;
        }

        [Fact]
        public void StartsWithTheSixTypesAndNoPanel()
        {
            Assert.Equal(new[] { "Vertex Buffer Headers", "Index Buffer Headers", "Meshes info", "Subsets info", "Frames info", "Materials info" },
                Find<ListBox>("listBox1").Items.Cast<string>());
            Assert.All(Panels, p => Assert.False(Find<Panel>(p).Visible));
        }

        [Fact]
        public void OpeningAFileShowsItsHeader()
        {
            Open(2);
            // With two records of each kind, header size 744 = 104 + 2 × (288 + 32), the mesh
            // table offset; buffer size 1824 = 2 × (768 + 144); non-buffer size 3616 = data offset
            // 4360 − 744.
            Assert.Equal(new[] { "101", "no", "744", "1824", "3616", "2", "2", "2", "2", "2", "2" },
                new[] { "lVersion", "lBigEndian", "lHeaderSize", "lBufferSize", "lNonBufferSize", "lVBCount", "lIBCount", "lMeshCount", "lSubsetCount", "lFrameCount", "lMatsCount" }.Select(Text));
        }

        [Fact]
        public void VertexBufferHeaderShowsSizesAndDeclaration()
        {
            Open(2);
            Choose(0, 0);
            Assert.Equal(new object[] { 1u, 2u }, Find<ListBox>("listBox2").Items.Cast<object>());
            Assert.True(Find<Panel>("vbhPanel").Visible);
            Assert.Equal(new[] { "24", "768", "32" }, new[] { "lVertNum", "lVBSize", "lVertSize" }.Select(Text));
            ListView decl = Find<ListView>("lvVD");
            // The writer emits four declaration elements, but the fourth (stream 255, type 17) is
            // expected not to appear as a row.
            Assert.Equal(3, decl.Items.Count);
            Assert.Equal(new[] { "0", "12", "D3DDECLTYPE_FLOAT3", "D3DDECLMETHOD_DEFAULT", "D3DDECLUSAGE_NORMAL", "0" },
                decl.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
        }

        [Fact]
        public void IndexBufferHeaderShowsCountSizeAndType()
        {
            Open(2);
            Choose(1, 0);
            Assert.Equal(new[] { "36", "72", "16-bit" }, new[] { "lIndicesCount", "lIndicesBufferSize", "lIndexType" }.Select(Text));
        }

        [Fact]
        public void MeshShowsItsFieldsAndVertexBuffers()
        {
            Open(2);
            Choose(2, 0);
            Assert.Equal(new[] { "BodyMesh", "1", "0", "1", "1", "1.5; 2; -3", "0.5; 0.25; 4" },
                new[] { "lMIName", "lMIVBCount", "lMIIBIndex", "lMISubsetsCount", "lMIFrameInfluences", "lMIBoundCenter", "lMIBoundExtents" }.Select(Text));
            Assert.Equal(new[] { "0" }, Find<ListBox>("lbMIVBIndices").Items.Cast<string>());
        }

        [Fact]
        public void SubsetShowsItsFields()
        {
            Open(2);
            Choose(3, 0);
            Assert.Equal(new[] { "BodySubset", "0", "D3DPT_TRIANGLELIST", "0", "36", "0", "24" },
                new[] { "lSIName", "lSIMaterialID", "lSIPrimType", "lSIIndexStart", "lSIIndexCount", "lSIVertStart", "lSIVertCount" }.Select(Text));
        }

        [Fact]
        public void FrameShowsItsLinksAndMatrix()
        {
            Open(2);
            Choose(4, 0);
            // uint.MaxValue links are shown as the raw number; the matrix prints row by row, with
            // 2.5 × 0 at index 13 for record 0.
            Assert.Equal(new[] { "Root", "0", "4294967295", "1", "4294967295", "7", "1; 0; 0; 0; \n0; 1; 0; 0; \n0; 0; 1; 0; \n0; 0; 0; 1" },
                new[] { "lFIName", "lFIMeshIndex", "lFIParentFrame", "lFIChildFrame", "lFISiblingFrame", "lFIAnimDataIndex", "lFIMatrix" }.Select(Text));
        }

        [Fact]
        public void MaterialShowsTexturesColoursAndPower()
        {
            Open(2);
            Choose(5, 0);
            Assert.Equal(new[] { "Skin", "skin.mat", "skin.dds", "skin_n.dds", "skin_s.dds", "0.8; 0.5; 0.25; 1", "0.1; 0.2; 0.3; 1", "1; 1; 1; 1", "0; 0; 0; 1", "16" },
                new[] { "lMatIName", "lMatIInstancePath", "lMatIDiffTex", "lMatINormTex", "lMatISpecTex", "lMatIMatDiff", "lMatIMatAmbient", "lMatIMatSpec", "lMatIMatEmissive", "lMatIMatPower" }.Select(Text));
        }

        [Fact]
        public void SecondRecordsOfPaddedKindsReadRight()
        {
            // Index buffer, mesh and material records contain pad bytes, so reading record 1 right
            // checks that the reader steps by the full sizes 32, 224 and 1256.
            Open(2);
            Choose(1, 1);
            Assert.Equal(new[] { "24", "96", "32-bit" }, new[] { "lIndicesCount", "lIndicesBufferSize", "lIndexType" }.Select(Text));
            Choose(2, 1);
            Assert.Equal(new[] { "HatMesh", "1", "1", "2", "1.5; 2; -2", "0.5; 0.25; 5" },
                new[] { "lMIName", "lMIVBCount", "lMIIBIndex", "lMIFrameInfluences", "lMIBoundCenter", "lMIBoundExtents" }.Select(Text));
            Choose(5, 1);
            Assert.Equal(new[] { "Cloth", "cloth.dds", "0.4; 0.25; 0.125; 0.5", "32" },
                new[] { "lMatIName", "lMatIDiffTex", "lMatIMatDiff", "lMatIMatPower" }.Select(Text));
        }

        [Fact]
        public void TypeWithNoRecordsShowsNoPanel()
        {
            // With count zero every table offset is 104 and the file ends after the header, so
            // every type must give an empty list and no panel.
            Open(0);
            for (int type = 0; type < Panels.Length; type++)
            {
                Find<ListBox>("listBox1").SelectedIndex = type;
                Assert.Empty(Find<ListBox>("listBox2").Items);
                Assert.All(Panels, p => Assert.False(Find<Panel>(p).Visible));
            }
        }
    }
}
