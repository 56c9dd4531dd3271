/*
 * Provides a Windows Forms viewer that loads a .sdkmesh file through SDKMeshFile and shows its
 * header counts and the fields of single records. Choosing a file loads it, fills the header
 * labels and resets the record lists. listBox1 picks one of six record kinds and fills listBox2
 * with 1-based numbers up to the header count for that kind. Selecting a number then calls the
 * matching panel update method, which reads the loaded file's arrays at the 0-based list position.
 * Both handlers depend on the shared m_file and m_panels fields, and nothing is shown until a file
 * has loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace SDKMeshInfo
{
    /// <summary>
    /// The main window; it holds the loaded file and routes list selections to the six preview
    /// panels that sit on top of each other in the Preview group.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// The loaded mesh file. It is null until the first successful load, and
        /// listBox1_SelectedIndexChanged checks for that before reading any header count.
        /// </summary>
        SDKMeshFile m_file;
        /// <summary>
        /// Preview panels ordered to match the entries of listBox1, so listBox1.SelectedIndex can
        /// index this array directly. Reordering either one breaks that match.
        /// </summary>
        Panel[] m_panels;

        /// <summary>
        /// Builds the controls first, because the panel fields are only assigned inside
        /// InitializeComponent and would still be null if m_panels were filled before it.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            m_file = null;
            m_panels = new Panel[6];
            m_panels[0] = vbhPanel;
            m_panels[1] = ibhPanel;
            m_panels[2] = miPanel;
            m_panels[3] = siPanel;
            m_panels[4] = fiPanel;
            m_panels[5] = matiPanel;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Points the dialog at the folder of the last chosen path. For "C:\m\a.sdkmesh" the
            // last backslash is at position 4, so the folder is "C:\m". With no backslash
            // LastIndexOf returns -1, and Math.Max turns that into a substring of length 0.
            ofDialog.InitialDirectory = tbFilePath.Text.Substring(0, Math.Max(0, tbFilePath.Text.LastIndexOf('\\')));
            // Only a file chosen with Open is loaded; Cancel leaves the window as it was.
            if (ofDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // A new SDKMeshFile object is created before loading and becomes m_file only
                    // once it is loaded. If loading throws, m_file still refers to the previously
                    // loaded one (or stays null), never to this partly filled object.
                    SDKMeshFile file = new SDKMeshFile();
                    // The text box gets the chosen path before LoadFile runs, so it shows that
                    // path even when loading throws.
                    file.LoadFile(tbFilePath.Text = ofDialog.FileName);
                    m_file = file;
                    HeaderInfoUpdate();
                    // Clearing both selections hides all the preview panels, so the user must pick
                    // a record kind again for the new file. Both selection handlers ignore an
                    // index of -1.
                    listBox1.SelectedIndex = -1;
                    listBox2.SelectedIndex = -1;
                    foreach (Panel p in m_panels)
                        p.Visible = false;
                }
                catch
                {
                    // Any exception from loading or from filling the header labels ends here and
                    // only shows a message box; whatever was previously loaded stays in m_file.
                    MessageBox.Show("Nieprawidłowy plik", "Error");
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container when there is one, then lets the base Form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        	System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("ListViewGroup", System.Windows.Forms.HorizontalAlignment.Left);
        	System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("ListViewGroup", System.Windows.Forms.HorizontalAlignment.Left);
        	System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("ListViewGroup", System.Windows.Forms.HorizontalAlignment.Left);
        	System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup("ListViewGroup", System.Windows.Forms.HorizontalAlignment.Left);
        	System.Windows.Forms.ListViewGroup listViewGroup5 = new System.Windows.Forms.ListViewGroup("ListViewGroup", System.Windows.Forms.HorizontalAlignment.Left);
        	System.Windows.Forms.ListViewGroup listViewGroup6 = new System.Windows.Forms.ListViewGroup("ListViewGroup", System.Windows.Forms.HorizontalAlignment.Left);
        	this.label1 = new System.Windows.Forms.Label();
        	this.tbFilePath = new System.Windows.Forms.TextBox();
        	this.bChooseFile = new System.Windows.Forms.Button();
        	this.ofDialog = new System.Windows.Forms.OpenFileDialog();
        	this.groupBox1 = new System.Windows.Forms.GroupBox();
        	this.lMatsCount = new System.Windows.Forms.Label();
        	this.lFrameCount = new System.Windows.Forms.Label();
        	this.lSubsetCount = new System.Windows.Forms.Label();
        	this.lMeshCount = new System.Windows.Forms.Label();
        	this.lIBCount = new System.Windows.Forms.Label();
        	this.lVBCount = new System.Windows.Forms.Label();
        	this.lNonBufferSize = new System.Windows.Forms.Label();
        	this.lBufferSize = new System.Windows.Forms.Label();
        	this.lHeaderSize = new System.Windows.Forms.Label();
        	this.lBigEndian = new System.Windows.Forms.Label();
        	this.lVersion = new System.Windows.Forms.Label();
        	this.label12 = new System.Windows.Forms.Label();
        	this.label11 = new System.Windows.Forms.Label();
        	this.label10 = new System.Windows.Forms.Label();
        	this.label9 = new System.Windows.Forms.Label();
        	this.label8 = new System.Windows.Forms.Label();
        	this.label7 = new System.Windows.Forms.Label();
        	this.label6 = new System.Windows.Forms.Label();
        	this.label5 = new System.Windows.Forms.Label();
        	this.label4 = new System.Windows.Forms.Label();
        	this.label3 = new System.Windows.Forms.Label();
        	this.label2 = new System.Windows.Forms.Label();
        	this.groupBox2 = new System.Windows.Forms.GroupBox();
        	this.listBox2 = new System.Windows.Forms.ListBox();
        	this.listBox1 = new System.Windows.Forms.ListBox();
        	this.label14 = new System.Windows.Forms.Label();
        	this.label13 = new System.Windows.Forms.Label();
        	this.groupBox3 = new System.Windows.Forms.GroupBox();
        	this.matiPanel = new System.Windows.Forms.Panel();
        	this.groupBox4 = new System.Windows.Forms.GroupBox();
        	this.lMatIMatPower = new System.Windows.Forms.Label();
        	this.lMatIMatEmissive = new System.Windows.Forms.Label();
        	this.lMatIMatSpec = new System.Windows.Forms.Label();
        	this.lMatIMatAmbient = new System.Windows.Forms.Label();
        	this.lMatIMatDiff = new System.Windows.Forms.Label();
        	this.label58 = new System.Windows.Forms.Label();
        	this.label46 = new System.Windows.Forms.Label();
        	this.label45 = new System.Windows.Forms.Label();
        	this.label23 = new System.Windows.Forms.Label();
        	this.label22 = new System.Windows.Forms.Label();
        	this.lMatISpecTex = new System.Windows.Forms.Label();
        	this.lMatINormTex = new System.Windows.Forms.Label();
        	this.label47 = new System.Windows.Forms.Label();
        	this.label51 = new System.Windows.Forms.Label();
        	this.lMatIDiffTex = new System.Windows.Forms.Label();
        	this.lMatIInstancePath = new System.Windows.Forms.Label();
        	this.lMatIName = new System.Windows.Forms.Label();
        	this.label55 = new System.Windows.Forms.Label();
        	this.label56 = new System.Windows.Forms.Label();
        	this.label57 = new System.Windows.Forms.Label();
        	this.fiPanel = new System.Windows.Forms.Panel();
        	this.lFIMatrix = new System.Windows.Forms.Label();
        	this.lFIAnimDataIndex = new System.Windows.Forms.Label();
        	this.lFISiblingFrame = new System.Windows.Forms.Label();
        	this.lFIChildFrame = new System.Windows.Forms.Label();
        	this.label34 = new System.Windows.Forms.Label();
        	this.label39 = new System.Windows.Forms.Label();
        	this.label40 = new System.Windows.Forms.Label();
        	this.label41 = new System.Windows.Forms.Label();
        	this.lFIParentFrame = new System.Windows.Forms.Label();
        	this.lFIMeshIndex = new System.Windows.Forms.Label();
        	this.lFIName = new System.Windows.Forms.Label();
        	this.label48 = new System.Windows.Forms.Label();
        	this.label49 = new System.Windows.Forms.Label();
        	this.label50 = new System.Windows.Forms.Label();
        	this.siPanel = new System.Windows.Forms.Panel();
        	this.lSIVertCount = new System.Windows.Forms.Label();
        	this.lSIVertStart = new System.Windows.Forms.Label();
        	this.lSIIndexCount = new System.Windows.Forms.Label();
        	this.lSIIndexStart = new System.Windows.Forms.Label();
        	this.label35 = new System.Windows.Forms.Label();
        	this.label36 = new System.Windows.Forms.Label();
        	this.label37 = new System.Windows.Forms.Label();
        	this.label38 = new System.Windows.Forms.Label();
        	this.lSIPrimType = new System.Windows.Forms.Label();
        	this.lSIMaterialID = new System.Windows.Forms.Label();
        	this.lSIName = new System.Windows.Forms.Label();
        	this.label42 = new System.Windows.Forms.Label();
        	this.label43 = new System.Windows.Forms.Label();
        	this.label44 = new System.Windows.Forms.Label();
        	this.miPanel = new System.Windows.Forms.Panel();
        	this.lMIBoundExtents = new System.Windows.Forms.Label();
        	this.lMIBoundCenter = new System.Windows.Forms.Label();
        	this.lMIFrameInfluences = new System.Windows.Forms.Label();
        	this.lMISubsetsCount = new System.Windows.Forms.Label();
        	this.lbMIVBIndices = new System.Windows.Forms.ListBox();
        	this.label32 = new System.Windows.Forms.Label();
        	this.label31 = new System.Windows.Forms.Label();
        	this.label30 = new System.Windows.Forms.Label();
        	this.label29 = new System.Windows.Forms.Label();
        	this.label28 = new System.Windows.Forms.Label();
        	this.lMIIBIndex = new System.Windows.Forms.Label();
        	this.lMIVBCount = new System.Windows.Forms.Label();
        	this.lMIName = new System.Windows.Forms.Label();
        	this.label25 = new System.Windows.Forms.Label();
        	this.label26 = new System.Windows.Forms.Label();
        	this.label27 = new System.Windows.Forms.Label();
        	this.ibhPanel = new System.Windows.Forms.Panel();
        	this.lIndexType = new System.Windows.Forms.Label();
        	this.lIndicesBufferSize = new System.Windows.Forms.Label();
        	this.lIndicesCount = new System.Windows.Forms.Label();
        	this.label21 = new System.Windows.Forms.Label();
        	this.label20 = new System.Windows.Forms.Label();
        	this.label19 = new System.Windows.Forms.Label();
        	this.vbhPanel = new System.Windows.Forms.Panel();
        	this.label18 = new System.Windows.Forms.Label();
        	this.lVBSize = new System.Windows.Forms.Label();
        	this.lvVD = new System.Windows.Forms.ListView();
        	this.Stream = new System.Windows.Forms.ColumnHeader();
        	this.Offset = new System.Windows.Forms.ColumnHeader();
        	this.Type = new System.Windows.Forms.ColumnHeader();
        	this.Method = new System.Windows.Forms.ColumnHeader();
        	this.Usage = new System.Windows.Forms.ColumnHeader();
        	this.UsageIndex = new System.Windows.Forms.ColumnHeader();
        	this.lVertSize = new System.Windows.Forms.Label();
        	this.lVertNum = new System.Windows.Forms.Label();
        	this.label17 = new System.Windows.Forms.Label();
        	this.label16 = new System.Windows.Forms.Label();
        	this.label15 = new System.Windows.Forms.Label();
        	this.groupBox1.SuspendLayout();
        	this.groupBox2.SuspendLayout();
        	this.groupBox3.SuspendLayout();
        	this.matiPanel.SuspendLayout();
        	this.groupBox4.SuspendLayout();
        	this.fiPanel.SuspendLayout();
        	this.siPanel.SuspendLayout();
        	this.miPanel.SuspendLayout();
        	this.ibhPanel.SuspendLayout();
        	this.vbhPanel.SuspendLayout();
        	this.SuspendLayout();
        	// 
        	// label1
        	// 
        	this.label1.AutoSize = true;
        	this.label1.Location = new System.Drawing.Point(12, 9);
        	this.label1.Name = "label1";
        	this.label1.Size = new System.Drawing.Size(50, 13);
        	this.label1.TabIndex = 0;
        	this.label1.Text = "File path:";
        	// 
        	// tbFilePath
        	// 
        	this.tbFilePath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        	this.tbFilePath.Location = new System.Drawing.Point(68, 6);
        	this.tbFilePath.Name = "tbFilePath";
        	this.tbFilePath.ReadOnly = true;
        	this.tbFilePath.Size = new System.Drawing.Size(547, 20);
        	this.tbFilePath.TabIndex = 1;
        	// 
        	// bChooseFile
        	// 
        	this.bChooseFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        	this.bChooseFile.Location = new System.Drawing.Point(621, 3);
        	this.bChooseFile.Name = "bChooseFile";
        	this.bChooseFile.Size = new System.Drawing.Size(85, 23);
        	this.bChooseFile.TabIndex = 2;
        	this.bChooseFile.Text = "Choose file";
        	this.bChooseFile.UseVisualStyleBackColor = true;
        	this.bChooseFile.Click += new System.EventHandler(this.button1_Click);
        	// 
        	// ofDialog
        	// 
        	this.ofDialog.Filter = "SDKMesh files (*.sdkmesh)|*.sdkmesh";
        	// 
        	// groupBox1
        	// 
        	this.groupBox1.Controls.Add(this.lMatsCount);
        	this.groupBox1.Controls.Add(this.lFrameCount);
        	this.groupBox1.Controls.Add(this.lSubsetCount);
        	this.groupBox1.Controls.Add(this.lMeshCount);
        	this.groupBox1.Controls.Add(this.lIBCount);
        	this.groupBox1.Controls.Add(this.lVBCount);
        	this.groupBox1.Controls.Add(this.lNonBufferSize);
        	this.groupBox1.Controls.Add(this.lBufferSize);
        	this.groupBox1.Controls.Add(this.lHeaderSize);
        	this.groupBox1.Controls.Add(this.lBigEndian);
        	this.groupBox1.Controls.Add(this.lVersion);
        	this.groupBox1.Controls.Add(this.label12);
        	this.groupBox1.Controls.Add(this.label11);
        	this.groupBox1.Controls.Add(this.label10);
        	this.groupBox1.Controls.Add(this.label9);
        	this.groupBox1.Controls.Add(this.label8);
        	this.groupBox1.Controls.Add(this.label7);
        	this.groupBox1.Controls.Add(this.label6);
        	this.groupBox1.Controls.Add(this.label5);
        	this.groupBox1.Controls.Add(this.label4);
        	this.groupBox1.Controls.Add(this.label3);
        	this.groupBox1.Controls.Add(this.label2);
        	this.groupBox1.Location = new System.Drawing.Point(12, 32);
        	this.groupBox1.Name = "groupBox1";
        	this.groupBox1.Size = new System.Drawing.Size(276, 175);
        	this.groupBox1.TabIndex = 3;
        	this.groupBox1.TabStop = false;
        	this.groupBox1.Text = "Header";
        	// 
        	// lMatsCount
        	// 
        	this.lMatsCount.AutoSize = true;
        	this.lMatsCount.Location = new System.Drawing.Point(209, 155);
        	this.lMatsCount.Name = "lMatsCount";
        	this.lMatsCount.Size = new System.Drawing.Size(10, 13);
        	this.lMatsCount.TabIndex = 21;
        	this.lMatsCount.Text = "-";
        	// 
        	// lFrameCount
        	// 
        	this.lFrameCount.AutoSize = true;
        	this.lFrameCount.Location = new System.Drawing.Point(209, 142);
        	this.lFrameCount.Name = "lFrameCount";
        	this.lFrameCount.Size = new System.Drawing.Size(10, 13);
        	this.lFrameCount.TabIndex = 20;
        	this.lFrameCount.Text = "-";
        	// 
        	// lSubsetCount
        	// 
        	this.lSubsetCount.AutoSize = true;
        	this.lSubsetCount.Location = new System.Drawing.Point(209, 129);
        	this.lSubsetCount.Name = "lSubsetCount";
        	this.lSubsetCount.Size = new System.Drawing.Size(10, 13);
        	this.lSubsetCount.TabIndex = 19;
        	this.lSubsetCount.Text = "-";
        	// 
        	// lMeshCount
        	// 
        	this.lMeshCount.AutoSize = true;
        	this.lMeshCount.Location = new System.Drawing.Point(209, 116);
        	this.lMeshCount.Name = "lMeshCount";
        	this.lMeshCount.Size = new System.Drawing.Size(10, 13);
        	this.lMeshCount.TabIndex = 18;
        	this.lMeshCount.Text = "-";
        	// 
        	// lIBCount
        	// 
        	this.lIBCount.AutoSize = true;
        	this.lIBCount.Location = new System.Drawing.Point(209, 103);
        	this.lIBCount.Name = "lIBCount";
        	this.lIBCount.Size = new System.Drawing.Size(10, 13);
        	this.lIBCount.TabIndex = 17;
        	this.lIBCount.Text = "-";
        	// 
        	// lVBCount
        	// 
        	this.lVBCount.AutoSize = true;
        	this.lVBCount.Location = new System.Drawing.Point(209, 90);
        	this.lVBCount.Name = "lVBCount";
        	this.lVBCount.Size = new System.Drawing.Size(10, 13);
        	this.lVBCount.TabIndex = 16;
        	this.lVBCount.Text = "-";
        	// 
        	// lNonBufferSize
        	// 
        	this.lNonBufferSize.AutoSize = true;
        	this.lNonBufferSize.Location = new System.Drawing.Point(209, 68);
        	this.lNonBufferSize.Name = "lNonBufferSize";
        	this.lNonBufferSize.Size = new System.Drawing.Size(10, 13);
        	this.lNonBufferSize.TabIndex = 15;
        	this.lNonBufferSize.Text = "-";
        	// 
        	// lBufferSize
        	// 
        	this.lBufferSize.AutoSize = true;
        	this.lBufferSize.Location = new System.Drawing.Point(209, 55);
        	this.lBufferSize.Name = "lBufferSize";
        	this.lBufferSize.Size = new System.Drawing.Size(10, 13);
        	this.lBufferSize.TabIndex = 14;
        	this.lBufferSize.Text = "-";
        	// 
        	// lHeaderSize
        	// 
        	this.lHeaderSize.AutoSize = true;
        	this.lHeaderSize.Location = new System.Drawing.Point(209, 42);
        	this.lHeaderSize.Name = "lHeaderSize";
        	this.lHeaderSize.Size = new System.Drawing.Size(10, 13);
        	this.lHeaderSize.TabIndex = 13;
        	this.lHeaderSize.Text = "-";
        	// 
        	// lBigEndian
        	// 
        	this.lBigEndian.AutoSize = true;
        	this.lBigEndian.Location = new System.Drawing.Point(209, 29);
        	this.lBigEndian.Name = "lBigEndian";
        	this.lBigEndian.Size = new System.Drawing.Size(10, 13);
        	this.lBigEndian.TabIndex = 12;
        	this.lBigEndian.Text = "-";
        	// 
        	// lVersion
        	// 
        	this.lVersion.AutoSize = true;
        	this.lVersion.Location = new System.Drawing.Point(209, 16);
        	this.lVersion.Name = "lVersion";
        	this.lVersion.Size = new System.Drawing.Size(10, 13);
        	this.lVersion.TabIndex = 11;
        	this.lVersion.Text = "-";
        	// 
        	// label12
        	// 
        	this.label12.AutoSize = true;
        	this.label12.Location = new System.Drawing.Point(6, 155);
        	this.label12.Name = "label12";
        	this.label12.Size = new System.Drawing.Size(77, 13);
        	this.label12.TabIndex = 10;
        	this.label12.Text = "Material count:";
        	// 
        	// label11
        	// 
        	this.label11.AutoSize = true;
        	this.label11.Location = new System.Drawing.Point(6, 142);
        	this.label11.Name = "label11";
        	this.label11.Size = new System.Drawing.Size(74, 13);
        	this.label11.TabIndex = 9;
        	this.label11.Text = "Frames count:";
        	// 
        	// label10
        	// 
        	this.label10.AutoSize = true;
        	this.label10.Location = new System.Drawing.Point(6, 129);
        	this.label10.Name = "label10";
        	this.label10.Size = new System.Drawing.Size(103, 13);
        	this.label10.TabIndex = 8;
        	this.label10.Text = "Total subsets count:";
        	// 
        	// label9
        	// 
        	this.label9.AutoSize = true;
        	this.label9.Location = new System.Drawing.Point(6, 116);
        	this.label9.Name = "label9";
        	this.label9.Size = new System.Drawing.Size(66, 13);
        	this.label9.TabIndex = 7;
        	this.label9.Text = "Mesh count:";
        	// 
        	// label8
        	// 
        	this.label8.AutoSize = true;
        	this.label8.Location = new System.Drawing.Point(6, 103);
        	this.label8.Name = "label8";
        	this.label8.Size = new System.Drawing.Size(138, 13);
        	this.label8.TabIndex = 6;
        	this.label8.Text = "Index Buffer headers count:";
        	// 
        	// label7
        	// 
        	this.label7.AutoSize = true;
        	this.label7.Location = new System.Drawing.Point(6, 90);
        	this.label7.Name = "label7";
        	this.label7.Size = new System.Drawing.Size(142, 13);
        	this.label7.TabIndex = 5;
        	this.label7.Text = "Vertex Buffer headers count:";
        	// 
        	// label6
        	// 
        	this.label6.AutoSize = true;
        	this.label6.Location = new System.Drawing.Point(6, 68);
        	this.label6.Name = "label6";
        	this.label6.Size = new System.Drawing.Size(105, 13);
        	this.label6.TabIndex = 4;
        	this.label6.Text = "Non-buffer data size:";
        	// 
        	// label5
        	// 
        	this.label5.AutoSize = true;
        	this.label5.Location = new System.Drawing.Point(6, 55);
        	this.label5.Name = "label5";
        	this.label5.Size = new System.Drawing.Size(83, 13);
        	this.label5.TabIndex = 3;
        	this.label5.Text = "Buffer data size:";
        	// 
        	// label4
        	// 
        	this.label4.AutoSize = true;
        	this.label4.Location = new System.Drawing.Point(6, 42);
        	this.label4.Name = "label4";
        	this.label4.Size = new System.Drawing.Size(66, 13);
        	this.label4.TabIndex = 2;
        	this.label4.Text = "Header size:";
        	// 
        	// label3
        	// 
        	this.label3.AutoSize = true;
        	this.label3.Location = new System.Drawing.Point(6, 29);
        	this.label3.Name = "label3";
        	this.label3.Size = new System.Drawing.Size(58, 13);
        	this.label3.TabIndex = 1;
        	this.label3.Text = "BigEndian:";
        	// 
        	// label2
        	// 
        	this.label2.AutoSize = true;
        	this.label2.Location = new System.Drawing.Point(6, 16);
        	this.label2.Name = "label2";
        	this.label2.Size = new System.Drawing.Size(45, 13);
        	this.label2.TabIndex = 0;
        	this.label2.Text = "Version:";
        	// 
        	// groupBox2
        	// 
        	this.groupBox2.Controls.Add(this.listBox2);
        	this.groupBox2.Controls.Add(this.listBox1);
        	this.groupBox2.Controls.Add(this.label14);
        	this.groupBox2.Controls.Add(this.label13);
        	this.groupBox2.Location = new System.Drawing.Point(294, 32);
        	this.groupBox2.Name = "groupBox2";
        	this.groupBox2.Size = new System.Drawing.Size(411, 175);
        	this.groupBox2.TabIndex = 4;
        	this.groupBox2.TabStop = false;
        	this.groupBox2.Text = "Choose element to view";
        	// 
        	// listBox2
        	// 
        	this.listBox2.FormattingEnabled = true;
        	this.listBox2.Location = new System.Drawing.Point(327, 32);
        	this.listBox2.Name = "listBox2";
        	this.listBox2.Size = new System.Drawing.Size(78, 134);
        	this.listBox2.TabIndex = 3;
        	this.listBox2.SelectedIndexChanged += new System.EventHandler(this.listBox2_SelectedIndexChanged);
        	// 
        	// listBox1
        	// 
        	this.listBox1.FormattingEnabled = true;
        	this.listBox1.Items.AddRange(new object[] {
			"Vertex Buffer Headers",
			"Index Buffer Headers",
			"Meshes info",
			"Subsets info",
			"Frames info",
			"Materials info"});
        	this.listBox1.Location = new System.Drawing.Point(9, 32);
        	this.listBox1.Name = "listBox1";
        	this.listBox1.Size = new System.Drawing.Size(312, 134);
        	this.listBox1.TabIndex = 2;
        	this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
        	// 
        	// label14
        	// 
        	this.label14.AutoSize = true;
        	this.label14.Location = new System.Drawing.Point(324, 16);
        	this.label14.Name = "label14";
        	this.label14.Size = new System.Drawing.Size(36, 13);
        	this.label14.TabIndex = 1;
        	this.label14.Text = "Index:";
        	// 
        	// label13
        	// 
        	this.label13.AutoSize = true;
        	this.label13.Location = new System.Drawing.Point(6, 16);
        	this.label13.Name = "label13";
        	this.label13.Size = new System.Drawing.Size(34, 13);
        	this.label13.TabIndex = 0;
        	this.label13.Text = "Type:";
        	// 
        	// groupBox3
        	// 
        	this.groupBox3.Controls.Add(this.matiPanel);
        	this.groupBox3.Controls.Add(this.fiPanel);
        	this.groupBox3.Controls.Add(this.siPanel);
        	this.groupBox3.Controls.Add(this.miPanel);
        	this.groupBox3.Controls.Add(this.ibhPanel);
        	this.groupBox3.Controls.Add(this.vbhPanel);
        	this.groupBox3.Location = new System.Drawing.Point(12, 213);
        	this.groupBox3.Name = "groupBox3";
        	this.groupBox3.Size = new System.Drawing.Size(693, 181);
        	this.groupBox3.TabIndex = 5;
        	this.groupBox3.TabStop = false;
        	this.groupBox3.Text = "Preview";
        	// 
        	// matiPanel
        	// 
        	this.matiPanel.Controls.Add(this.groupBox4);
        	this.matiPanel.Controls.Add(this.lMatISpecTex);
        	this.matiPanel.Controls.Add(this.lMatINormTex);
        	this.matiPanel.Controls.Add(this.label47);
        	this.matiPanel.Controls.Add(this.label51);
        	this.matiPanel.Controls.Add(this.lMatIDiffTex);
        	this.matiPanel.Controls.Add(this.lMatIInstancePath);
        	this.matiPanel.Controls.Add(this.lMatIName);
        	this.matiPanel.Controls.Add(this.label55);
        	this.matiPanel.Controls.Add(this.label56);
        	this.matiPanel.Controls.Add(this.label57);
        	this.matiPanel.Location = new System.Drawing.Point(9, 19);
        	this.matiPanel.Name = "matiPanel";
        	this.matiPanel.Size = new System.Drawing.Size(678, 156);
        	this.matiPanel.TabIndex = 18;
        	this.matiPanel.Visible = false;
        	// 
        	// groupBox4
        	// 
        	this.groupBox4.Controls.Add(this.lMatIMatPower);
        	this.groupBox4.Controls.Add(this.lMatIMatEmissive);
        	this.groupBox4.Controls.Add(this.lMatIMatSpec);
        	this.groupBox4.Controls.Add(this.lMatIMatAmbient);
        	this.groupBox4.Controls.Add(this.lMatIMatDiff);
        	this.groupBox4.Controls.Add(this.label58);
        	this.groupBox4.Controls.Add(this.label46);
        	this.groupBox4.Controls.Add(this.label45);
        	this.groupBox4.Controls.Add(this.label23);
        	this.groupBox4.Controls.Add(this.label22);
        	this.groupBox4.Location = new System.Drawing.Point(394, 6);
        	this.groupBox4.Name = "groupBox4";
        	this.groupBox4.Size = new System.Drawing.Size(271, 137);
        	this.groupBox4.TabIndex = 14;
        	this.groupBox4.TabStop = false;
        	this.groupBox4.Text = "Material";
        	// 
        	// lMatIMatPower
        	// 
        	this.lMatIMatPower.AutoSize = true;
        	this.lMatIMatPower.Location = new System.Drawing.Point(83, 91);
        	this.lMatIMatPower.Name = "lMatIMatPower";
        	this.lMatIMatPower.Size = new System.Drawing.Size(10, 13);
        	this.lMatIMatPower.TabIndex = 9;
        	this.lMatIMatPower.Text = "-";
        	// 
        	// lMatIMatEmissive
        	// 
        	this.lMatIMatEmissive.AutoSize = true;
        	this.lMatIMatEmissive.Location = new System.Drawing.Point(83, 65);
        	this.lMatIMatEmissive.Name = "lMatIMatEmissive";
        	this.lMatIMatEmissive.Size = new System.Drawing.Size(10, 13);
        	this.lMatIMatEmissive.TabIndex = 8;
        	this.lMatIMatEmissive.Text = "-";
        	// 
        	// lMatIMatSpec
        	// 
        	this.lMatIMatSpec.AutoSize = true;
        	this.lMatIMatSpec.Location = new System.Drawing.Point(83, 52);
        	this.lMatIMatSpec.Name = "lMatIMatSpec";
        	this.lMatIMatSpec.Size = new System.Drawing.Size(10, 13);
        	this.lMatIMatSpec.TabIndex = 7;
        	this.lMatIMatSpec.Text = "-";
        	// 
        	// lMatIMatAmbient
        	// 
        	this.lMatIMatAmbient.AutoSize = true;
        	this.lMatIMatAmbient.Location = new System.Drawing.Point(83, 39);
        	this.lMatIMatAmbient.Name = "lMatIMatAmbient";
        	this.lMatIMatAmbient.Size = new System.Drawing.Size(10, 13);
        	this.lMatIMatAmbient.TabIndex = 6;
        	this.lMatIMatAmbient.Text = "-";
        	// 
        	// lMatIMatDiff
        	// 
        	this.lMatIMatDiff.AutoSize = true;
        	this.lMatIMatDiff.Location = new System.Drawing.Point(83, 26);
        	this.lMatIMatDiff.Name = "lMatIMatDiff";
        	this.lMatIMatDiff.Size = new System.Drawing.Size(10, 13);
        	this.lMatIMatDiff.TabIndex = 5;
        	this.lMatIMatDiff.Text = "-";
        	// 
        	// label58
        	// 
        	this.label58.AutoSize = true;
        	this.label58.Location = new System.Drawing.Point(6, 91);
        	this.label58.Name = "label58";
        	this.label58.Size = new System.Drawing.Size(40, 13);
        	this.label58.TabIndex = 4;
        	this.label58.Text = "Power:";
        	// 
        	// label46
        	// 
        	this.label46.AutoSize = true;
        	this.label46.Location = new System.Drawing.Point(6, 65);
        	this.label46.Name = "label46";
        	this.label46.Size = new System.Drawing.Size(51, 13);
        	this.label46.TabIndex = 3;
        	this.label46.Text = "Emissive:";
        	// 
        	// label45
        	// 
        	this.label45.AutoSize = true;
        	this.label45.Location = new System.Drawing.Point(6, 52);
        	this.label45.Name = "label45";
        	this.label45.Size = new System.Drawing.Size(52, 13);
        	this.label45.TabIndex = 2;
        	this.label45.Text = "Specular:";
        	// 
        	// label23
        	// 
        	this.label23.AutoSize = true;
        	this.label23.Location = new System.Drawing.Point(6, 39);
        	this.label23.Name = "label23";
        	this.label23.Size = new System.Drawing.Size(48, 13);
        	this.label23.TabIndex = 1;
        	this.label23.Text = "Ambient:";
        	// 
        	// label22
        	// 
        	this.label22.AutoSize = true;
        	this.label22.Location = new System.Drawing.Point(6, 26);
        	this.label22.Name = "label22";
        	this.label22.Size = new System.Drawing.Size(43, 13);
        	this.label22.TabIndex = 0;
        	this.label22.Text = "Diffuse:";
        	// 
        	// lMatISpecTex
        	// 
        	this.lMatISpecTex.AutoSize = true;
        	this.lMatISpecTex.Location = new System.Drawing.Point(160, 97);
        	this.lMatISpecTex.Name = "lMatISpecTex";
        	this.lMatISpecTex.Size = new System.Drawing.Size(10, 13);
        	this.lMatISpecTex.TabIndex = 13;
        	this.lMatISpecTex.Text = "-";
        	// 
        	// lMatINormTex
        	// 
        	this.lMatINormTex.AutoSize = true;
        	this.lMatINormTex.Location = new System.Drawing.Point(160, 84);
        	this.lMatINormTex.Name = "lMatINormTex";
        	this.lMatINormTex.Size = new System.Drawing.Size(10, 13);
        	this.lMatINormTex.TabIndex = 12;
        	this.lMatINormTex.Text = "-";
        	// 
        	// label47
        	// 
        	this.label47.AutoSize = true;
        	this.label47.Location = new System.Drawing.Point(17, 97);
        	this.label47.Name = "label47";
        	this.label47.Size = new System.Drawing.Size(87, 13);
        	this.label47.TabIndex = 7;
        	this.label47.Text = "Specular texture:";
        	// 
        	// label51
        	// 
        	this.label51.AutoSize = true;
        	this.label51.Location = new System.Drawing.Point(17, 84);
        	this.label51.Name = "label51";
        	this.label51.Size = new System.Drawing.Size(78, 13);
        	this.label51.TabIndex = 6;
        	this.label51.Text = "Normal texture:";
        	// 
        	// lMatIDiffTex
        	// 
        	this.lMatIDiffTex.AutoSize = true;
        	this.lMatIDiffTex.Location = new System.Drawing.Point(160, 71);
        	this.lMatIDiffTex.Name = "lMatIDiffTex";
        	this.lMatIDiffTex.Size = new System.Drawing.Size(10, 13);
        	this.lMatIDiffTex.TabIndex = 5;
        	this.lMatIDiffTex.Text = "-";
        	// 
        	// lMatIInstancePath
        	// 
        	this.lMatIInstancePath.AutoSize = true;
        	this.lMatIInstancePath.Location = new System.Drawing.Point(160, 45);
        	this.lMatIInstancePath.Name = "lMatIInstancePath";
        	this.lMatIInstancePath.Size = new System.Drawing.Size(10, 13);
        	this.lMatIInstancePath.TabIndex = 4;
        	this.lMatIInstancePath.Text = "-";
        	// 
        	// lMatIName
        	// 
        	this.lMatIName.AutoSize = true;
        	this.lMatIName.Location = new System.Drawing.Point(160, 32);
        	this.lMatIName.Name = "lMatIName";
        	this.lMatIName.Size = new System.Drawing.Size(10, 13);
        	this.lMatIName.TabIndex = 3;
        	this.lMatIName.Text = "-";
        	// 
        	// label55
        	// 
        	this.label55.AutoSize = true;
        	this.label55.Location = new System.Drawing.Point(17, 71);
        	this.label55.Name = "label55";
        	this.label55.Size = new System.Drawing.Size(78, 13);
        	this.label55.TabIndex = 2;
        	this.label55.Text = "Diffuse texture:";
        	// 
        	// label56
        	// 
        	this.label56.AutoSize = true;
        	this.label56.Location = new System.Drawing.Point(17, 45);
        	this.label56.Name = "label56";
        	this.label56.Size = new System.Drawing.Size(114, 13);
        	this.label56.TabIndex = 1;
        	this.label56.Text = "Material instance path:";
        	// 
        	// label57
        	// 
        	this.label57.AutoSize = true;
        	this.label57.Location = new System.Drawing.Point(17, 32);
        	this.label57.Name = "label57";
        	this.label57.Size = new System.Drawing.Size(38, 13);
        	this.label57.TabIndex = 0;
        	this.label57.Text = "Name:";
        	// 
        	// fiPanel
        	// 
        	this.fiPanel.Controls.Add(this.lFIMatrix);
        	this.fiPanel.Controls.Add(this.lFIAnimDataIndex);
        	this.fiPanel.Controls.Add(this.lFISiblingFrame);
        	this.fiPanel.Controls.Add(this.lFIChildFrame);
        	this.fiPanel.Controls.Add(this.label34);
        	this.fiPanel.Controls.Add(this.label39);
        	this.fiPanel.Controls.Add(this.label40);
        	this.fiPanel.Controls.Add(this.label41);
        	this.fiPanel.Controls.Add(this.lFIParentFrame);
        	this.fiPanel.Controls.Add(this.lFIMeshIndex);
        	this.fiPanel.Controls.Add(this.lFIName);
        	this.fiPanel.Controls.Add(this.label48);
        	this.fiPanel.Controls.Add(this.label49);
        	this.fiPanel.Controls.Add(this.label50);
        	this.fiPanel.Location = new System.Drawing.Point(9, 19);
        	this.fiPanel.Name = "fiPanel";
        	this.fiPanel.Size = new System.Drawing.Size(678, 156);
        	this.fiPanel.TabIndex = 17;
        	this.fiPanel.Visible = false;
        	// 
        	// lFIMatrix
        	// 
        	this.lFIMatrix.AutoSize = true;
        	this.lFIMatrix.Location = new System.Drawing.Point(415, 22);
        	this.lFIMatrix.Name = "lFIMatrix";
        	this.lFIMatrix.Size = new System.Drawing.Size(10, 13);
        	this.lFIMatrix.TabIndex = 15;
        	this.lFIMatrix.Text = "-";
        	// 
        	// lFIAnimDataIndex
        	// 
        	this.lFIAnimDataIndex.AutoSize = true;
        	this.lFIAnimDataIndex.Location = new System.Drawing.Point(160, 71);
        	this.lFIAnimDataIndex.Name = "lFIAnimDataIndex";
        	this.lFIAnimDataIndex.Size = new System.Drawing.Size(10, 13);
        	this.lFIAnimDataIndex.TabIndex = 14;
        	this.lFIAnimDataIndex.Text = "-";
        	// 
        	// lFISiblingFrame
        	// 
        	this.lFISiblingFrame.AutoSize = true;
        	this.lFISiblingFrame.Location = new System.Drawing.Point(160, 58);
        	this.lFISiblingFrame.Name = "lFISiblingFrame";
        	this.lFISiblingFrame.Size = new System.Drawing.Size(10, 13);
        	this.lFISiblingFrame.TabIndex = 13;
        	this.lFISiblingFrame.Text = "-";
        	// 
        	// lFIChildFrame
        	// 
        	this.lFIChildFrame.AutoSize = true;
        	this.lFIChildFrame.Location = new System.Drawing.Point(160, 45);
        	this.lFIChildFrame.Name = "lFIChildFrame";
        	this.lFIChildFrame.Size = new System.Drawing.Size(10, 13);
        	this.lFIChildFrame.TabIndex = 12;
        	this.lFIChildFrame.Text = "-";
        	// 
        	// label34
        	// 
        	this.label34.AutoSize = true;
        	this.label34.Location = new System.Drawing.Point(415, 6);
        	this.label34.Name = "label34";
        	this.label34.Size = new System.Drawing.Size(38, 13);
        	this.label34.TabIndex = 9;
        	this.label34.Text = "Matrix:";
        	// 
        	// label39
        	// 
        	this.label39.AutoSize = true;
        	this.label39.Location = new System.Drawing.Point(17, 71);
        	this.label39.Name = "label39";
        	this.label39.Size = new System.Drawing.Size(108, 13);
        	this.label39.TabIndex = 8;
        	this.label39.Text = "Animation data index:";
        	// 
        	// label40
        	// 
        	this.label40.AutoSize = true;
        	this.label40.Location = new System.Drawing.Point(17, 58);
        	this.label40.Name = "label40";
        	this.label40.Size = new System.Drawing.Size(70, 13);
        	this.label40.TabIndex = 7;
        	this.label40.Text = "Sibling frame:";
        	// 
        	// label41
        	// 
        	this.label41.AutoSize = true;
        	this.label41.Location = new System.Drawing.Point(17, 45);
        	this.label41.Name = "label41";
        	this.label41.Size = new System.Drawing.Size(62, 13);
        	this.label41.TabIndex = 6;
        	this.label41.Text = "Child frame:";
        	// 
        	// lFIParentFrame
        	// 
        	this.lFIParentFrame.AutoSize = true;
        	this.lFIParentFrame.Location = new System.Drawing.Point(160, 32);
        	this.lFIParentFrame.Name = "lFIParentFrame";
        	this.lFIParentFrame.Size = new System.Drawing.Size(10, 13);
        	this.lFIParentFrame.TabIndex = 5;
        	this.lFIParentFrame.Text = "-";
        	// 
        	// lFIMeshIndex
        	// 
        	this.lFIMeshIndex.AutoSize = true;
        	this.lFIMeshIndex.Location = new System.Drawing.Point(160, 19);
        	this.lFIMeshIndex.Name = "lFIMeshIndex";
        	this.lFIMeshIndex.Size = new System.Drawing.Size(10, 13);
        	this.lFIMeshIndex.TabIndex = 4;
        	this.lFIMeshIndex.Text = "-";
        	// 
        	// lFIName
        	// 
        	this.lFIName.AutoSize = true;
        	this.lFIName.Location = new System.Drawing.Point(160, 6);
        	this.lFIName.Name = "lFIName";
        	this.lFIName.Size = new System.Drawing.Size(10, 13);
        	this.lFIName.TabIndex = 3;
        	this.lFIName.Text = "-";
        	// 
        	// label48
        	// 
        	this.label48.AutoSize = true;
        	this.label48.Location = new System.Drawing.Point(17, 32);
        	this.label48.Name = "label48";
        	this.label48.Size = new System.Drawing.Size(70, 13);
        	this.label48.TabIndex = 2;
        	this.label48.Text = "Parent frame:";
        	// 
        	// label49
        	// 
        	this.label49.AutoSize = true;
        	this.label49.Location = new System.Drawing.Point(17, 19);
        	this.label49.Name = "label49";
        	this.label49.Size = new System.Drawing.Size(64, 13);
        	this.label49.TabIndex = 1;
        	this.label49.Text = "Mesh index:";
        	// 
        	// label50
        	// 
        	this.label50.AutoSize = true;
        	this.label50.Location = new System.Drawing.Point(17, 6);
        	this.label50.Name = "label50";
        	this.label50.Size = new System.Drawing.Size(38, 13);
        	this.label50.TabIndex = 0;
        	this.label50.Text = "Name:";
        	// 
        	// siPanel
        	// 
        	this.siPanel.Controls.Add(this.lSIVertCount);
        	this.siPanel.Controls.Add(this.lSIVertStart);
        	this.siPanel.Controls.Add(this.lSIIndexCount);
        	this.siPanel.Controls.Add(this.lSIIndexStart);
        	this.siPanel.Controls.Add(this.label35);
        	this.siPanel.Controls.Add(this.label36);
        	this.siPanel.Controls.Add(this.label37);
        	this.siPanel.Controls.Add(this.label38);
        	this.siPanel.Controls.Add(this.lSIPrimType);
        	this.siPanel.Controls.Add(this.lSIMaterialID);
        	this.siPanel.Controls.Add(this.lSIName);
        	this.siPanel.Controls.Add(this.label42);
        	this.siPanel.Controls.Add(this.label43);
        	this.siPanel.Controls.Add(this.label44);
        	this.siPanel.Location = new System.Drawing.Point(9, 19);
        	this.siPanel.Name = "siPanel";
        	this.siPanel.Size = new System.Drawing.Size(678, 156);
        	this.siPanel.TabIndex = 16;
        	this.siPanel.Visible = false;
        	// 
        	// lSIVertCount
        	// 
        	this.lSIVertCount.AutoSize = true;
        	this.lSIVertCount.Location = new System.Drawing.Point(160, 84);
        	this.lSIVertCount.Name = "lSIVertCount";
        	this.lSIVertCount.Size = new System.Drawing.Size(10, 13);
        	this.lSIVertCount.TabIndex = 15;
        	this.lSIVertCount.Text = "-";
        	// 
        	// lSIVertStart
        	// 
        	this.lSIVertStart.AutoSize = true;
        	this.lSIVertStart.Location = new System.Drawing.Point(160, 71);
        	this.lSIVertStart.Name = "lSIVertStart";
        	this.lSIVertStart.Size = new System.Drawing.Size(10, 13);
        	this.lSIVertStart.TabIndex = 14;
        	this.lSIVertStart.Text = "-";
        	// 
        	// lSIIndexCount
        	// 
        	this.lSIIndexCount.AutoSize = true;
        	this.lSIIndexCount.Location = new System.Drawing.Point(160, 58);
        	this.lSIIndexCount.Name = "lSIIndexCount";
        	this.lSIIndexCount.Size = new System.Drawing.Size(10, 13);
        	this.lSIIndexCount.TabIndex = 13;
        	this.lSIIndexCount.Text = "-";
        	// 
        	// lSIIndexStart
        	// 
        	this.lSIIndexStart.AutoSize = true;
        	this.lSIIndexStart.Location = new System.Drawing.Point(160, 45);
        	this.lSIIndexStart.Name = "lSIIndexStart";
        	this.lSIIndexStart.Size = new System.Drawing.Size(10, 13);
        	this.lSIIndexStart.TabIndex = 12;
        	this.lSIIndexStart.Text = "-";
        	// 
        	// label35
        	// 
        	this.label35.AutoSize = true;
        	this.label35.Location = new System.Drawing.Point(17, 84);
        	this.label35.Name = "label35";
        	this.label35.Size = new System.Drawing.Size(70, 13);
        	this.label35.TabIndex = 9;
        	this.label35.Text = "Vertex count:";
        	// 
        	// label36
        	// 
        	this.label36.AutoSize = true;
        	this.label36.Location = new System.Drawing.Point(17, 71);
        	this.label36.Name = "label36";
        	this.label36.Size = new System.Drawing.Size(63, 13);
        	this.label36.TabIndex = 8;
        	this.label36.Text = "Vertex start:";
        	// 
        	// label37
        	// 
        	this.label37.AutoSize = true;
        	this.label37.Location = new System.Drawing.Point(17, 58);
        	this.label37.Name = "label37";
        	this.label37.Size = new System.Drawing.Size(66, 13);
        	this.label37.TabIndex = 7;
        	this.label37.Text = "Index count:";
        	// 
        	// label38
        	// 
        	this.label38.AutoSize = true;
        	this.label38.Location = new System.Drawing.Point(17, 45);
        	this.label38.Name = "label38";
        	this.label38.Size = new System.Drawing.Size(59, 13);
        	this.label38.TabIndex = 6;
        	this.label38.Text = "Index start:";
        	// 
        	// lSIPrimType
        	// 
        	this.lSIPrimType.AutoSize = true;
        	this.lSIPrimType.Location = new System.Drawing.Point(160, 32);
        	this.lSIPrimType.Name = "lSIPrimType";
        	this.lSIPrimType.Size = new System.Drawing.Size(10, 13);
        	this.lSIPrimType.TabIndex = 5;
        	this.lSIPrimType.Text = "-";
        	// 
        	// lSIMaterialID
        	// 
        	this.lSIMaterialID.AutoSize = true;
        	this.lSIMaterialID.Location = new System.Drawing.Point(160, 19);
        	this.lSIMaterialID.Name = "lSIMaterialID";
        	this.lSIMaterialID.Size = new System.Drawing.Size(10, 13);
        	this.lSIMaterialID.TabIndex = 4;
        	this.lSIMaterialID.Text = "-";
        	// 
        	// lSIName
        	// 
        	this.lSIName.AutoSize = true;
        	this.lSIName.Location = new System.Drawing.Point(160, 6);
        	this.lSIName.Name = "lSIName";
        	this.lSIName.Size = new System.Drawing.Size(10, 13);
        	this.lSIName.TabIndex = 3;
        	this.lSIName.Text = "-";
        	// 
        	// label42
        	// 
        	this.label42.AutoSize = true;
        	this.label42.Location = new System.Drawing.Point(17, 32);
        	this.label42.Name = "label42";
        	this.label42.Size = new System.Drawing.Size(72, 13);
        	this.label42.TabIndex = 2;
        	this.label42.Text = "Primitive type:";
        	// 
        	// label43
        	// 
        	this.label43.AutoSize = true;
        	this.label43.Location = new System.Drawing.Point(17, 19);
        	this.label43.Name = "label43";
        	this.label43.Size = new System.Drawing.Size(61, 13);
        	this.label43.TabIndex = 1;
        	this.label43.Text = "Material ID:";
        	// 
        	// label44
        	// 
        	this.label44.AutoSize = true;
        	this.label44.Location = new System.Drawing.Point(17, 6);
        	this.label44.Name = "label44";
        	this.label44.Size = new System.Drawing.Size(38, 13);
        	this.label44.TabIndex = 0;
        	this.label44.Text = "Name:";
        	// 
        	// miPanel
        	// 
        	this.miPanel.Controls.Add(this.lMIBoundExtents);
        	this.miPanel.Controls.Add(this.lMIBoundCenter);
        	this.miPanel.Controls.Add(this.lMIFrameInfluences);
        	this.miPanel.Controls.Add(this.lMISubsetsCount);
        	this.miPanel.Controls.Add(this.lbMIVBIndices);
        	this.miPanel.Controls.Add(this.label32);
        	this.miPanel.Controls.Add(this.label31);
        	this.miPanel.Controls.Add(this.label30);
        	this.miPanel.Controls.Add(this.label29);
        	this.miPanel.Controls.Add(this.label28);
        	this.miPanel.Controls.Add(this.lMIIBIndex);
        	this.miPanel.Controls.Add(this.lMIVBCount);
        	this.miPanel.Controls.Add(this.lMIName);
        	this.miPanel.Controls.Add(this.label25);
        	this.miPanel.Controls.Add(this.label26);
        	this.miPanel.Controls.Add(this.label27);
        	this.miPanel.Location = new System.Drawing.Point(9, 19);
        	this.miPanel.Name = "miPanel";
        	this.miPanel.Size = new System.Drawing.Size(678, 156);
        	this.miPanel.TabIndex = 9;
        	this.miPanel.Visible = false;
        	// 
        	// lMIBoundExtents
        	// 
        	this.lMIBoundExtents.AutoSize = true;
        	this.lMIBoundExtents.Location = new System.Drawing.Point(160, 97);
        	this.lMIBoundExtents.Name = "lMIBoundExtents";
        	this.lMIBoundExtents.Size = new System.Drawing.Size(10, 13);
        	this.lMIBoundExtents.TabIndex = 15;
        	this.lMIBoundExtents.Text = "-";
        	// 
        	// lMIBoundCenter
        	// 
        	this.lMIBoundCenter.AutoSize = true;
        	this.lMIBoundCenter.Location = new System.Drawing.Point(160, 84);
        	this.lMIBoundCenter.Name = "lMIBoundCenter";
        	this.lMIBoundCenter.Size = new System.Drawing.Size(10, 13);
        	this.lMIBoundCenter.TabIndex = 14;
        	this.lMIBoundCenter.Text = "-";
        	// 
        	// lMIFrameInfluences
        	// 
        	this.lMIFrameInfluences.AutoSize = true;
        	this.lMIFrameInfluences.Location = new System.Drawing.Point(160, 58);
        	this.lMIFrameInfluences.Name = "lMIFrameInfluences";
        	this.lMIFrameInfluences.Size = new System.Drawing.Size(10, 13);
        	this.lMIFrameInfluences.TabIndex = 13;
        	this.lMIFrameInfluences.Text = "-";
        	// 
        	// lMISubsetsCount
        	// 
        	this.lMISubsetsCount.AutoSize = true;
        	this.lMISubsetsCount.Location = new System.Drawing.Point(160, 45);
        	this.lMISubsetsCount.Name = "lMISubsetsCount";
        	this.lMISubsetsCount.Size = new System.Drawing.Size(10, 13);
        	this.lMISubsetsCount.TabIndex = 12;
        	this.lMISubsetsCount.Text = "-";
        	// 
        	// lbMIVBIndices
        	// 
        	this.lbMIVBIndices.FormattingEnabled = true;
        	this.lbMIVBIndices.Location = new System.Drawing.Point(430, 22);
        	this.lbMIVBIndices.Name = "lbMIVBIndices";
        	this.lbMIVBIndices.Size = new System.Drawing.Size(134, 121);
        	this.lbMIVBIndices.TabIndex = 11;
        	// 
        	// label32
        	// 
        	this.label32.AutoSize = true;
        	this.label32.Location = new System.Drawing.Point(427, 6);
        	this.label32.Name = "label32";
        	this.label32.Size = new System.Drawing.Size(111, 13);
        	this.label32.TabIndex = 10;
        	this.label32.Text = "Vertex buffers indices:";
        	// 
        	// label31
        	// 
        	this.label31.AutoSize = true;
        	this.label31.Location = new System.Drawing.Point(17, 97);
        	this.label31.Name = "label31";
        	this.label31.Size = new System.Drawing.Size(112, 13);
        	this.label31.TabIndex = 9;
        	this.label31.Text = "Bounding box extents:";
        	// 
        	// label30
        	// 
        	this.label30.AutoSize = true;
        	this.label30.Location = new System.Drawing.Point(17, 84);
        	this.label30.Name = "label30";
        	this.label30.Size = new System.Drawing.Size(108, 13);
        	this.label30.TabIndex = 8;
        	this.label30.Text = "Bounding box center:";
        	// 
        	// label29
        	// 
        	this.label29.AutoSize = true;
        	this.label29.Location = new System.Drawing.Point(17, 58);
        	this.label29.Name = "label29";
        	this.label29.Size = new System.Drawing.Size(120, 13);
        	this.label29.TabIndex = 7;
        	this.label29.Text = "Frame influences count:";
        	// 
        	// label28
        	// 
        	this.label28.AutoSize = true;
        	this.label28.Location = new System.Drawing.Point(17, 45);
        	this.label28.Name = "label28";
        	this.label28.Size = new System.Drawing.Size(105, 13);
        	this.label28.TabIndex = 6;
        	this.label28.Text = "Mesh subsets count:";
        	// 
        	// lMIIBIndex
        	// 
        	this.lMIIBIndex.AutoSize = true;
        	this.lMIIBIndex.Location = new System.Drawing.Point(160, 32);
        	this.lMIIBIndex.Name = "lMIIBIndex";
        	this.lMIIBIndex.Size = new System.Drawing.Size(10, 13);
        	this.lMIIBIndex.TabIndex = 5;
        	this.lMIIBIndex.Text = "-";
        	// 
        	// lMIVBCount
        	// 
        	this.lMIVBCount.AutoSize = true;
        	this.lMIVBCount.Location = new System.Drawing.Point(160, 19);
        	this.lMIVBCount.Name = "lMIVBCount";
        	this.lMIVBCount.Size = new System.Drawing.Size(10, 13);
        	this.lMIVBCount.TabIndex = 4;
        	this.lMIVBCount.Text = "-";
        	// 
        	// lMIName
        	// 
        	this.lMIName.AutoSize = true;
        	this.lMIName.Location = new System.Drawing.Point(160, 6);
        	this.lMIName.Name = "lMIName";
        	this.lMIName.Size = new System.Drawing.Size(10, 13);
        	this.lMIName.TabIndex = 3;
        	this.lMIName.Text = "-";
        	// 
        	// label25
        	// 
        	this.label25.AutoSize = true;
        	this.label25.Location = new System.Drawing.Point(17, 32);
        	this.label25.Name = "label25";
        	this.label25.Size = new System.Drawing.Size(95, 13);
        	this.label25.TabIndex = 2;
        	this.label25.Text = "Index Buffer index:";
        	// 
        	// label26
        	// 
        	this.label26.AutoSize = true;
        	this.label26.Location = new System.Drawing.Point(17, 19);
        	this.label26.Name = "label26";
        	this.label26.Size = new System.Drawing.Size(107, 13);
        	this.label26.TabIndex = 1;
        	this.label26.Text = "Vertex Buffers Count:";
        	// 
        	// label27
        	// 
        	this.label27.AutoSize = true;
        	this.label27.Location = new System.Drawing.Point(17, 6);
        	this.label27.Name = "label27";
        	this.label27.Size = new System.Drawing.Size(38, 13);
        	this.label27.TabIndex = 0;
        	this.label27.Text = "Name:";
        	// 
        	// ibhPanel
        	// 
        	this.ibhPanel.Controls.Add(this.lIndexType);
        	this.ibhPanel.Controls.Add(this.lIndicesBufferSize);
        	this.ibhPanel.Controls.Add(this.lIndicesCount);
        	this.ibhPanel.Controls.Add(this.label21);
        	this.ibhPanel.Controls.Add(this.label20);
        	this.ibhPanel.Controls.Add(this.label19);
        	this.ibhPanel.Location = new System.Drawing.Point(9, 19);
        	this.ibhPanel.Name = "ibhPanel";
        	this.ibhPanel.Size = new System.Drawing.Size(678, 156);
        	this.ibhPanel.TabIndex = 8;
        	this.ibhPanel.Visible = false;
        	// 
        	// lIndexType
        	// 
        	this.lIndexType.AutoSize = true;
        	this.lIndexType.Location = new System.Drawing.Point(146, 58);
        	this.lIndexType.Name = "lIndexType";
        	this.lIndexType.Size = new System.Drawing.Size(10, 13);
        	this.lIndexType.TabIndex = 5;
        	this.lIndexType.Text = "-";
        	// 
        	// lIndicesBufferSize
        	// 
        	this.lIndicesBufferSize.AutoSize = true;
        	this.lIndicesBufferSize.Location = new System.Drawing.Point(146, 35);
        	this.lIndicesBufferSize.Name = "lIndicesBufferSize";
        	this.lIndicesBufferSize.Size = new System.Drawing.Size(10, 13);
        	this.lIndicesBufferSize.TabIndex = 4;
        	this.lIndicesBufferSize.Text = "-";
        	// 
        	// lIndicesCount
        	// 
        	this.lIndicesCount.AutoSize = true;
        	this.lIndicesCount.Location = new System.Drawing.Point(146, 13);
        	this.lIndicesCount.Name = "lIndicesCount";
        	this.lIndicesCount.Size = new System.Drawing.Size(10, 13);
        	this.lIndicesCount.TabIndex = 3;
        	this.lIndicesCount.Text = "-";
        	// 
        	// label21
        	// 
        	this.label21.AutoSize = true;
        	this.label21.Location = new System.Drawing.Point(3, 58);
        	this.label21.Name = "label21";
        	this.label21.Size = new System.Drawing.Size(59, 13);
        	this.label21.TabIndex = 2;
        	this.label21.Text = "Index type:";
        	// 
        	// label20
        	// 
        	this.label20.AutoSize = true;
        	this.label20.Location = new System.Drawing.Point(3, 35);
        	this.label20.Name = "label20";
        	this.label20.Size = new System.Drawing.Size(104, 13);
        	this.label20.TabIndex = 1;
        	this.label20.Text = "Buffer size (in bytes):";
        	// 
        	// label19
        	// 
        	this.label19.AutoSize = true;
        	this.label19.Location = new System.Drawing.Point(3, 13);
        	this.label19.Name = "label19";
        	this.label19.Size = new System.Drawing.Size(74, 13);
        	this.label19.TabIndex = 0;
        	this.label19.Text = "Indices count:";
        	// 
        	// vbhPanel
        	// 
        	this.vbhPanel.Controls.Add(this.label18);
        	this.vbhPanel.Controls.Add(this.lVBSize);
        	this.vbhPanel.Controls.Add(this.lvVD);
        	this.vbhPanel.Controls.Add(this.lVertSize);
        	this.vbhPanel.Controls.Add(this.lVertNum);
        	this.vbhPanel.Controls.Add(this.label17);
        	this.vbhPanel.Controls.Add(this.label16);
        	this.vbhPanel.Controls.Add(this.label15);
        	this.vbhPanel.Location = new System.Drawing.Point(9, 19);
        	this.vbhPanel.Name = "vbhPanel";
        	this.vbhPanel.Size = new System.Drawing.Size(678, 156);
        	this.vbhPanel.TabIndex = 0;
        	this.vbhPanel.Visible = false;
        	// 
        	// label18
        	// 
        	this.label18.AutoSize = true;
        	this.label18.Location = new System.Drawing.Point(3, 19);
        	this.label18.Name = "label18";
        	this.label18.Size = new System.Drawing.Size(137, 13);
        	this.label18.TabIndex = 7;
        	this.label18.Text = "Vertex Declaration preview:";
        	// 
        	// lVBSize
        	// 
        	this.lVBSize.AutoSize = true;
        	this.lVBSize.Location = new System.Drawing.Point(367, 0);
        	this.lVBSize.Name = "lVBSize";
        	this.lVBSize.Size = new System.Drawing.Size(10, 13);
        	this.lVBSize.TabIndex = 4;
        	this.lVBSize.Text = "-";
        	// 
        	// lvVD
        	// 
        	this.lvVD.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.Stream,
			this.Offset,
			this.Type,
			this.Method,
			this.Usage,
			this.UsageIndex});
        	listViewGroup1.Header = "ListViewGroup";
        	listViewGroup1.Name = "Stream";
        	listViewGroup2.Header = "ListViewGroup";
        	listViewGroup2.Name = "Offset";
        	listViewGroup3.Header = "ListViewGroup";
        	listViewGroup3.Name = "Type";
        	listViewGroup4.Header = "ListViewGroup";
        	listViewGroup4.Name = "Method";
        	listViewGroup5.Header = "ListViewGroup";
        	listViewGroup5.Name = "Usage";
        	listViewGroup6.Header = "ListViewGroup";
        	listViewGroup6.Name = "UsageIndex";
        	this.lvVD.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
			listViewGroup1,
			listViewGroup2,
			listViewGroup3,
			listViewGroup4,
			listViewGroup5,
			listViewGroup6});
        	this.lvVD.Location = new System.Drawing.Point(3, 35);
        	this.lvVD.MultiSelect = false;
        	this.lvVD.Name = "lvVD";
        	this.lvVD.ShowGroups = false;
        	this.lvVD.Size = new System.Drawing.Size(672, 118);
        	this.lvVD.TabIndex = 6;
        	this.lvVD.UseCompatibleStateImageBehavior = false;
        	this.lvVD.View = System.Windows.Forms.View.Details;
        	// 
        	// Stream
        	// 
        	this.Stream.Text = "Stream";
        	this.Stream.Width = 48;
        	// 
        	// Offset
        	// 
        	this.Offset.Text = "Offset";
        	this.Offset.Width = 44;
        	// 
        	// Type
        	// 
        	this.Type.Text = "Type";
        	this.Type.Width = 151;
        	// 
        	// Method
        	// 
        	this.Method.Text = "Method";
        	this.Method.Width = 171;
        	// 
        	// Usage
        	// 
        	this.Usage.Text = "Usage";
        	this.Usage.Width = 181;
        	// 
        	// UsageIndex
        	// 
        	this.UsageIndex.Text = "UsageIndex";
        	this.UsageIndex.Width = 72;
        	// 
        	// lVertSize
        	// 
        	this.lVertSize.AutoSize = true;
        	this.lVertSize.Location = new System.Drawing.Point(597, 0);
        	this.lVertSize.Name = "lVertSize";
        	this.lVertSize.Size = new System.Drawing.Size(10, 13);
        	this.lVertSize.TabIndex = 5;
        	this.lVertSize.Text = "-";
        	// 
        	// lVertNum
        	// 
        	this.lVertNum.AutoSize = true;
        	this.lVertNum.Location = new System.Drawing.Point(113, 0);
        	this.lVertNum.Name = "lVertNum";
        	this.lVertNum.Size = new System.Drawing.Size(10, 13);
        	this.lVertNum.TabIndex = 3;
        	this.lVertNum.Text = "-";
        	// 
        	// label17
        	// 
        	this.label17.AutoSize = true;
        	this.label17.Location = new System.Drawing.Point(460, 0);
        	this.label17.Name = "label17";
        	this.label17.Size = new System.Drawing.Size(106, 13);
        	this.label17.TabIndex = 2;
        	this.label17.Text = "Vertex size (in bytes):";
        	// 
        	// label16
        	// 
        	this.label16.AutoSize = true;
        	this.label16.Location = new System.Drawing.Point(200, 0);
        	this.label16.Name = "label16";
        	this.label16.Size = new System.Drawing.Size(137, 13);
        	this.label16.TabIndex = 1;
        	this.label16.Text = "Vertex Buffer size (in bytes):";
        	// 
        	// label15
        	// 
        	this.label15.AutoSize = true;
        	this.label15.Location = new System.Drawing.Point(3, 0);
        	this.label15.Name = "label15";
        	this.label15.Size = new System.Drawing.Size(78, 13);
        	this.label15.TabIndex = 0;
        	this.label15.Text = "Vertices count:";
        	// 
        	// Form1
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.ClientSize = new System.Drawing.Size(718, 403);
        	this.Controls.Add(this.groupBox3);
        	this.Controls.Add(this.groupBox2);
        	this.Controls.Add(this.groupBox1);
        	this.Controls.Add(this.bChooseFile);
        	this.Controls.Add(this.tbFilePath);
        	this.Controls.Add(this.label1);
        	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
        	this.MaximizeBox = false;
        	this.Name = "Form1";
        	this.Text = "SDKMeshInfo";
        	this.groupBox1.ResumeLayout(false);
        	this.groupBox1.PerformLayout();
        	this.groupBox2.ResumeLayout(false);
        	this.groupBox2.PerformLayout();
        	this.groupBox3.ResumeLayout(false);
        	this.matiPanel.ResumeLayout(false);
        	this.matiPanel.PerformLayout();
        	this.groupBox4.ResumeLayout(false);
        	this.groupBox4.PerformLayout();
        	this.fiPanel.ResumeLayout(false);
        	this.fiPanel.PerformLayout();
        	this.siPanel.ResumeLayout(false);
        	this.siPanel.PerformLayout();
        	this.miPanel.ResumeLayout(false);
        	this.miPanel.PerformLayout();
        	this.ibhPanel.ResumeLayout(false);
        	this.ibhPanel.PerformLayout();
        	this.vbhPanel.ResumeLayout(false);
        	this.vbhPanel.PerformLayout();
        	this.ResumeLayout(false);
        	this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private Label label1;
        private TextBox tbFilePath;
        private Button bChooseFile;
        private OpenFileDialog ofDialog;
        private GroupBox groupBox1;
        private Label label3;
        private Label label2;
        private Label label4;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label8;
        private Label label10;
        private Label label9;
        private Label label11;
        private Label label12;
        private Label lBigEndian;
        private Label lVersion;
        private Label lMatsCount;
        private Label lFrameCount;
        private Label lSubsetCount;
        private Label lMeshCount;
        private Label lIBCount;
        private Label lVBCount;
        private Label lNonBufferSize;
        private Label lBufferSize;
        private Label lHeaderSize;
        private GroupBox groupBox2;
        private Label label13;
        private ListBox listBox2;
        private ListBox listBox1;
        private Label label14;
        private GroupBox groupBox3;
        private Panel vbhPanel;
        private Label label15;
        private Label lVertSize;
        private Label lVBSize;
        private Label lVertNum;
        private Label label17;
        private Label label16;
        private Label label18;
        private ListView lvVD;
        private ColumnHeader Stream;
        private ColumnHeader Offset;
        private ColumnHeader Type;
        private ColumnHeader Method;
        private ColumnHeader Usage;
        private ColumnHeader UsageIndex;
        private Panel ibhPanel;
        private Label lIndicesBufferSize;
        private Label lIndicesCount;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label lIndexType;
        private Panel miPanel;
        private Label lMIIBIndex;
        private Label lMIVBCount;
        private Label lMIName;
        private Label label25;
        private Label label26;
        private Label label27;
        private ListBox lbMIVBIndices;
        private Label label32;
        private Label label31;
        private Label label30;
        private Label label29;
        private Label label28;
        private Label lMIFrameInfluences;
        private Label lMISubsetsCount;
        private Label lMIBoundExtents;
        private Label lMIBoundCenter;
        private Panel siPanel;
        private Label lSIVertCount;
        private Label lSIVertStart;
        private Label lSIIndexCount;
        private Label lSIIndexStart;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label lSIPrimType;
        private Label lSIMaterialID;
        private Label lSIName;
        private Label label42;
        private Label label43;
        private Label label44;
        private Panel fiPanel;
        private Label lFIMatrix;
        private Label lFIAnimDataIndex;
        private Label lFISiblingFrame;
        private Label lFIChildFrame;
        private Label label34;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label lFIParentFrame;
        private Label lFIMeshIndex;
        private Label lFIName;
        private Label label48;
        private Label label49;
        private Label label50;
        private Panel matiPanel;
        private Label lMatISpecTex;
        private Label lMatINormTex;
        private Label label47;
        private Label label51;
        private Label lMatIDiffTex;
        private Label lMatIInstancePath;
        private Label lMatIName;
        private Label label55;
        private Label label56;
        private Label label57;
        private GroupBox groupBox4;
        private Label label22;
        private Label lMatIMatPower;
        private Label lMatIMatEmissive;
        private Label lMatIMatSpec;
        private Label lMatIMatAmbient;
        private Label lMatIMatDiff;
        private Label label58;
        private Label label46;
        private Label label45;
        private Label label23;

        /// <summary>
        /// Copies the header fields into the Header group. It must only run after m_file is set.
        /// Any nonzero isBigEndian value shows as "yes".
        /// </summary>
        private void HeaderInfoUpdate()
        {
            lVersion.Text = m_file.m_header.version.ToString();
            lBigEndian.Text = m_file.m_header.isBigEndian > 0 ? "yes" : "no";
            lHeaderSize.Text = m_file.m_header.headerSize.ToString();
            lBufferSize.Text = m_file.m_header.bufferDataSize.ToString();
            lNonBufferSize.Text = m_file.m_header.nonBufferDataSize.ToString();
            lVBCount.Text = m_file.m_header.numVertexBuffers.ToString();
            lIBCount.Text = m_file.m_header.numIndexBuffers.ToString();
            lMeshCount.Text = m_file.m_header.numMeshes.ToString();
            lSubsetCount.Text = m_file.m_header.numTotalSubsets.ToString();
            lFrameCount.Text = m_file.m_header.numFrames.ToString();
            lMatsCount.Text = m_file.m_header.numMaterials.ToString();
        }

        /// <summary>
        /// Shows the counts of one vertex buffer header and rebuilds the declaration table. Each
        /// row reads one element: its stream and offset as numbers, and its type, method and usage
        /// cast to enums. A value with no matching enum member prints as its number.
        /// </summary>
        private void VertexBufferPanelUpdate(int index)
        {
            lVertNum.Text = m_file.m_vbHeaders[index].numVertices.ToString();
            lVBSize.Text = m_file.m_vbHeaders[index].sizeBytes.ToString();
            lVertSize.Text = m_file.m_vbHeaders[index].strideBytes.ToString();
            lvVD.Items.Clear();
            // Reading stops at the first element whose Stream is 255, which is the end marker of a
            // Direct3D 9 vertex declaration. Elements after the marker are never shown.
            for (int i = 0; m_file.m_vbHeaders[index].decl[i].Stream != 255; ++i)
            {
                ListViewItem item = new ListViewItem(m_file.m_vbHeaders[index].decl[i].Stream.ToString());
                item.SubItems.Add(m_file.m_vbHeaders[index].decl[i].Offset.ToString());
                item.SubItems.Add(((SDKMeshFile.D3DVERTEXELEMENT9.D3DDECLTYPE)m_file.m_vbHeaders[index].decl[i].Type).ToString());
                item.SubItems.Add(((SDKMeshFile.D3DVERTEXELEMENT9.D3DDECLMETHOD)m_file.m_vbHeaders[index].decl[i].Method).ToString());
                item.SubItems.Add(((SDKMeshFile.D3DVERTEXELEMENT9.D3DDECLUSAGE)m_file.m_vbHeaders[index].decl[i].Usage).ToString());
                item.SubItems.Add(m_file.m_vbHeaders[index].decl[i].UsageIndex.ToString());
                lvVD.Items.Add(item);
            }
        }

        /// <summary>
        /// Any nonzero indexType is shown as 32-bit indices and zero as 16-bit.
        /// </summary>
        private void IndexBufferPanelUpdate(int index)
        {
            lIndicesCount.Text = m_file.m_ibHeaders[index].numIndices.ToString();
            lIndicesBufferSize.Text = m_file.m_ibHeaders[index].sizeBytes.ToString();
            lIndexType.Text = m_file.m_ibHeaders[index].indexType > 0 ? "32-bit" : "16-bit";
        }

        /// <summary>
        /// Shows one mesh record. The bounding-box vectors are joined with "; " so that their
        /// separator differs from a decimal comma.
        /// </summary>
        private void MeshInfoPanelUpdate(int index)
        {
            lMIName.Text = m_file.m_meshes[index].name;
            lMIVBCount.Text = m_file.m_meshes[index].numVertexBuffers.ToString();
            lMIIBIndex.Text = m_file.m_meshes[index].indexBuffer.ToString();
            lMISubsetsCount.Text = m_file.m_meshes[index].numSubsets.ToString();
            lMIFrameInfluences.Text = m_file.m_meshes[index].numFrameInfluences.ToString();

            lMIBoundCenter.Text =
                m_file.m_meshes[index].boundingBoxCenter.vec3[0] + "; " +
                m_file.m_meshes[index].boundingBoxCenter.vec3[1] + "; " +
                m_file.m_meshes[index].boundingBoxCenter.vec3[2];

            lMIBoundExtents.Text =
                m_file.m_meshes[index].boundingBoxExtents.vec3[0] + "; " +
                m_file.m_meshes[index].boundingBoxExtents.vec3[1] + "; " +
                m_file.m_meshes[index].boundingBoxExtents.vec3[2];

            // Under a culture that formats decimals with a comma, "1,5; 2; 0,25" becomes "1.5; 2;
            // 0.25". This works because the component separator is a semicolon.
            lMIBoundCenter.Text = lMIBoundCenter.Text.Replace(',', '.');
            lMIBoundExtents.Text = lMIBoundExtents.Text.Replace(',', '.');

            lbMIVBIndices.Items.Clear();
            // Lists as many vertex buffer indices as numVertexBuffers gives, reading them from the
            // start of the mesh's vertexBuffers array.
            for (int i = 0; i < m_file.m_meshes[index].numVertexBuffers; ++i)
                lbMIVBIndices.Items.Add(m_file.m_meshes[index].vertexBuffers[i].ToString());
        }

        private void SubsetInfoPanelUpdate(int index)
        {
            lSIName.Text = m_file.m_subsets[index].name;
            lSIMaterialID.Text = m_file.m_subsets[index].materialID.ToString();
            // primitiveType is cast to the Direct3D primitive-type enum for display, and an
            // unknown value prints as its number.
            lSIPrimType.Text = ((SDKMeshFile.Subset.D3DPRIMITIVETYPE)m_file.m_subsets[index].primitiveType).ToString();
            lSIIndexStart.Text = m_file.m_subsets[index].indexStart.ToString();
            lSIIndexCount.Text = m_file.m_subsets[index].indexCount.ToString();
            lSIVertStart.Text = m_file.m_subsets[index].vertexStart.ToString();
            lSIVertCount.Text = m_file.m_subsets[index].vertexCount.ToString();
        }

        /// <summary>
        /// Shows one frame record and lays out its 16 matrix values as four rows of four.
        /// </summary>
        private void FrameInfoPanelUpdate(int index)
        {
            lFIName.Text = m_file.m_frames[index].name;
            lFIMeshIndex.Text = m_file.m_frames[index].mesh.ToString();
            lFIParentFrame.Text = m_file.m_frames[index].parentFrame.ToString();
            lFIChildFrame.Text = m_file.m_frames[index].childFrame.ToString();
            lFISiblingFrame.Text = m_file.m_frames[index].siblingFrame.ToString();
            lFIAnimDataIndex.Text = m_file.m_frames[index].animationDataIndex.ToString();
            lFIMatrix.Text = "";
            // The first 15 values each get a trailing "; ", and a line break goes before positions
            // 4, 8 and 12. Value 15 is added afterwards without a separator, so the fourth row
            // reads "m12; m13; m14; m15".
            for (int i = 0; i < 15; ++i)
            {
                if (i > 0 && i % 4 == 0) lFIMatrix.Text += "\n";
                lFIMatrix.Text += m_file.m_frames[index].matrix._m[i] + "; ";
            }
            lFIMatrix.Text += m_file.m_frames[index].matrix._m[15];
        }

        /// <summary>
        /// Shows one material record. The four colour vectors use the same routine: take each of
        /// the four components, shorten it with the regex, join them with "; ", then replace
        /// decimal commas with dots.
        /// </summary>
        private void MaterialInfoPanelUpdate(int index)
        {
            lMatIName.Text = m_file.m_materials[index].name;
            lMatIInstancePath.Text = m_file.m_materials[index].materialInstancePath;
            lMatIDiffTex.Text = m_file.m_materials[index].diffuseTexture;
            lMatINormTex.Text = m_file.m_materials[index].normalTexture;
            lMatISpecTex.Text = m_file.m_materials[index].specularTexture;
            String helper = null;
            lMatIMatDiff.Text = "";
            for (int i = 0; i < 3; ++i)
            {
                helper = m_file.m_materials[index].material.Diffuse.vec4[i].ToString();
                // Each component's digits are cut to at most 6 characters of its formatted text so
                // the values fit in the label. This truncates rather than rounds, so 0.123456789
                // shows as "0.1234", and an exponent is always kept, so 1.234567E-05 shows as
                // "1.2345E-05".
                lMatIMatDiff.Text += Regex.Replace(helper, "^([^E]{6})[^E]*", "$1") + "; ";
            }
            helper = m_file.m_materials[index].material.Diffuse.vec4[3].ToString();
            lMatIMatDiff.Text += Regex.Replace(helper, "^([^E]{6})[^E]*", "$1");
            lMatIMatDiff.Text = lMatIMatDiff.Text.Replace(',', '.');
            lMatIMatAmbient.Text = "";
            for (int i = 0; i < 3; ++i)
            {
                helper = m_file.m_materials[index].material.Ambient.vec4[i].ToString();
                lMatIMatAmbient.Text += Regex.Replace(helper, "^([^E]{6})[^E]*", "$1") + "; ";
            }
            helper = m_file.m_materials[index].material.Ambient.vec4[3].ToString();
            lMatIMatAmbient.Text += Regex.Replace(helper, "^([^E]{6})[^E]*", "$1");
            lMatIMatAmbient.Text = lMatIMatAmbient.Text.Replace(',', '.');

            lMatIMatSpec.Text = "";
            for (int i = 0; i < 3; ++i)
            {
                helper = m_file.m_materials[index].material.Specular.vec4[i].ToString();
                lMatIMatSpec.Text += Regex.Replace(helper, "^([^E]{6})[^E]*", "$1") + "; ";
            }
            helper = m_file.m_materials[index].material.Specular.vec4[3].ToString();
            lMatIMatSpec.Text += Regex.Replace(helper, "^([^E]{6})[^E]*", "$1");
            lMatIMatSpec.Text = lMatIMatSpec.Text.Replace(',', '.');

            lMatIMatEmissive.Text = "";
            for (int i = 0; i < 3; ++i)
            {
                helper = m_file.m_materials[index].material.Emissive.vec4[i].ToString();
                lMatIMatEmissive.Text += Regex.Replace(helper, "^([^E]{6})[^E]*", "$1") + "; ";
            }
            helper = m_file.m_materials[index].material.Emissive.vec4[3].ToString();
            lMatIMatEmissive.Text += Regex.Replace(helper, "^([^E]{6})[^E]*", "$1");
            lMatIMatEmissive.Text = lMatIMatEmissive.Text.Replace(',', '.');

            // Power is a single value, so it only gets the comma-to-dot change and is not
            // shortened.
            lMatIMatPower.Text = m_file.m_materials[index].material.Power.ToString();
            lMatIMatPower.Text = lMatIMatPower.Text.Replace(',', '.');
        }

        /// <summary>
        /// Fills listBox2 for the chosen record kind. Nothing happens until a file has loaded, and
        /// a cleared selection of -1 is ignored.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_file != null && listBox1.SelectedIndex > -1)
            {
                listBox2.Items.Clear();
                UInt32 count = 0;
                // The cases follow the order of listBox1's items. If an index falls outside 0 to
                // 5, count stays 0 and listBox2 stays empty.
                switch (listBox1.SelectedIndex)
                {
                    case 0: count = m_file.m_header.numVertexBuffers; break;
                    case 1: count = m_file.m_header.numIndexBuffers; break;
                    case 2: count = m_file.m_header.numMeshes; break;
                    case 3: count = m_file.m_header.numTotalSubsets; break;
                    case 4: count = m_file.m_header.numFrames; break;
                    case 5: count = m_file.m_header.numMaterials; break;
                    default: break;
                }
                // Entries are shown starting at 1, but the update methods receive
                // listBox2.SelectedIndex, which starts at 0. So entry "1" reads array element 0.
                for (UInt32 i = 0; i < count; ++i)
                    listBox2.Items.Add(i+1);

                foreach (Panel p in m_panels)
                    p.Visible = false;
                // All panels are hidden first so that only the panel for the chosen kind can show.
                m_panels[listBox1.SelectedIndex].Visible = count > 0;
                // Selecting the first entry fires listBox2_SelectedIndexChanged, which fills the
                // newly shown panel. With a count of zero the panel stays hidden.
                if (listBox2.Items.Count > 0)
                    listBox2.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Sends the chosen record position to the update method for the kind currently picked in
        /// listBox1. An index of -1, which comes from clearing the list, does nothing.
        /// </summary>
        private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox2.SelectedIndex > -1)
            {
                switch (listBox1.SelectedIndex)
                {
                    case 0: VertexBufferPanelUpdate(listBox2.SelectedIndex); break;
                    case 1: IndexBufferPanelUpdate(listBox2.SelectedIndex); break;
                    case 2: MeshInfoPanelUpdate(listBox2.SelectedIndex); break;
                    case 3: SubsetInfoPanelUpdate(listBox2.SelectedIndex); break;
                    case 4: FrameInfoPanelUpdate(listBox2.SelectedIndex); break;
                    case 5: MaterialInfoPanelUpdate(listBox2.SelectedIndex); break;
                    default: break;
                }
            }
        }
    }
}
