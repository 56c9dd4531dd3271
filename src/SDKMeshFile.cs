/*
 * Parses a binary SDKMESH file into plain arrays of headers and records that a caller can inspect.
 * LoadFile reads the whole file into one byte array, marshals the main header from its start, then
 * runs one reader per record kind; each reader jumps to the absolute offset and count the header
 * gives for that kind and walks fixed-width records by advancing a running offset. All readers
 * share the public m_* fields, which LoadFile overwrites and Release resets. The nested structs
 * mirror the on-disk records, and their Clean methods reset them to zeroed or default values.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;

namespace SDKMeshInfo
{
	/// <summary>
	/// http://msdn.microsoft.com/en-us/library/bb172558(VS.85).aspx
	/// </summary>
	class SDKMeshFile
	{
		/// <summary>
		/// Fixed widths, in bytes or elements, of the arrays inside each on-disk record; the
		/// readers step over exactly this many bytes for each name and table, whatever text the
		/// name actually holds.
		/// </summary>
		private const int MAX_PATH = 260;
		private const int SDKMESH_FILE_VERSION = 101;
		private const int MAX_VERTEX_ELEMENTS = 32;
		private const int MAX_VERTEX_STREAMS = 16;
		private const int MAX_FRAME_NAME = 100;
		private const int MAX_MESH_NAME = 100;
		private const int MAX_SUBSET_NAME = 100;
		private const int MAX_MATERIAL_NAME = 100;
		private const int MAX_TEXTURE_NAME = 260;
		private const int MAX_MATERIAL_PATH = 260;

		/// <summary>
		/// Holds its three floats in a heap array, so copying the struct copies the reference, and
		/// both copies share the same three values.
		/// </summary>
		public struct float3
		{
			public float[] vec3;

			public void Clean()
			{
				vec3 = new float[3];
			}

			/// <summary>
			/// Reads three consecutive 4-byte floats in machine byte order and returns the offset
			/// just past them. For example, a call at offset 180 reads bytes 180 to 191 and returns
			/// 192.
			/// </summary>
			public int LoadBinaryData(byte[] file, int offset)
			{
				vec3 = new float[3];
				for (int i = 0; i < 3; i++)
				{
					vec3[i] = BitConverter.ToSingle(file, offset);
					offset += 4;
				}

				return offset;
			}
		}

		public struct float4
		{
			public float[] vec4;

			public void Clean()
			{
				vec4 = new float[4];
			}

			public int LoadBinaryData(byte[] file, int offset)
			{
				vec4 = new float[4];
				for (int i = 0; i < 4; i++)
				{
					vec4[i] = BitConverter.ToSingle(file, offset);
					offset += 4;
				}

				return offset;
			}

		}

		/// <summary>
		/// Sixteen floats kept in the order they appear in the file. LoadBinaryData consumes 64
		/// bytes, so an offset of 120 comes back as 184.
		/// </summary>
		public struct float4x4
		{
			public float[] _m;

			public void Clean()
			{
				_m = new float[16];
			}

			public int LoadBinaryData(byte[] file, int offset)
			{
				_m = new float[16];
				for (int i = 0; i < 16; i++)
				{
					_m[i] = BitConverter.ToSingle(file, offset);
					offset += 4;
				}

				return offset;
			}
		}

		/// <summary>
		/// One vertex declaration entry. It occupies 8 bytes on disk: two 2-byte fields followed by
		/// four single bytes.
		/// </summary>
		public struct D3DVERTEXELEMENT9
		{
			public enum D3DDECLMETHOD
			{
				D3DDECLMETHOD_DEFAULT = 0,
				D3DDECLMETHOD_PARTIALU,
				D3DDECLMETHOD_PARTIALV,
				D3DDECLMETHOD_CROSSUV,  /* Normal */
				D3DDECLMETHOD_UV,
				D3DDECLMETHOD_LOOKUP,  /* Lookup a displacement map */
				D3DDECLMETHOD_LOOKUPPRESAMPLED  /* Lookup a pre-sampled displacement map */
			}

			/// <summary>
			/// The values are implicit and count up from 0, so D3DDECLTYPE_FLOAT16_4 is 16 and
			/// D3DDECLTYPE_UNUSED is 17, the Type that Clean writes.
			/// </summary>
			public enum D3DDECLTYPE
			{
				D3DDECLTYPE_FLOAT1 = 0,  /* 1D float expanded to (value, 0., 0., 1.) */
				D3DDECLTYPE_FLOAT2,  /* 2D float expanded to (value, value, 0., 1.) */
				D3DDECLTYPE_FLOAT3,  /* 3D float expanded to (value, value, value, 1.) */
				D3DDECLTYPE_FLOAT4,
				D3DDECLTYPE_D3DCOLOR,  /* 4D packed unsigned bytes mapped to 0. to 1. range */
				D3DDECLTYPE_UBYTE4,
				D3DDECLTYPE_SHORT2,  /* 2D signed short expanded to (value, value, 0., 1.) */
				D3DDECLTYPE_SHORT4,  /* 4D signed short */

				/* The following types are valid only with vertex shaders >= 2.0
				 */
				D3DDECLTYPE_UBYTE4N,  /* Each of 4 bytes is normalized by dividing to 255. */
				D3DDECLTYPE_SHORT2N,
				D3DDECLTYPE_SHORT4N,
				D3DDECLTYPE_USHORT2N,
				D3DDECLTYPE_USHORT4N,
				D3DDECLTYPE_UDEC3,
				D3DDECLTYPE_DEC3N,
				D3DDECLTYPE_FLOAT16_2, /* 2D 16 bit float expanded to (value, value, 0., 1.) */
				D3DDECLTYPE_FLOAT16_4, /* Four 16 bit float values */

				D3DDECLTYPE_UNUSED  /* When the type field in a decl is unused */
			}

			/// <summary>
			/// Counts up from 0, matching the trailing comments. It is not stored in any field; the
			/// Usage byte can be cast to it.
			/// </summary>
			public enum D3DDECLUSAGE
			{
				D3DDECLUSAGE_POSITION,
				D3DDECLUSAGE_BLENDWEIGHT,   // 1
				D3DDECLUSAGE_BLENDINDICES,  // 2
				D3DDECLUSAGE_NORMAL,        // 3
				D3DDECLUSAGE_PSIZE,         // 4
				D3DDECLUSAGE_TEXCOORD,      // 5
				D3DDECLUSAGE_TANGENT,       // 6
				D3DDECLUSAGE_BINORMAL,      // 7
				D3DDECLUSAGE_TESSFACTOR,    // 8
				D3DDECLUSAGE_POSITIONT,     // 9
				D3DDECLUSAGE_COLOR,         // 10
				D3DDECLUSAGE_FOG,           // 11
				D3DDECLUSAGE_DEPTH,         // 12
				D3DDECLUSAGE_SAMPLE         // 13
			}

			/// <summary>
			/// These fields keep the raw file values, including the bytes that the enums above can
			/// be used to interpret.
			/// </summary>
			public UInt16 Stream;     /* Stream index */
			public UInt16 Offset;     /* Offset in the stream in bytes */
			public byte Type;       /* Data type */
			public byte Method;       /* Processing method */
			public byte Usage;        /* Semantics */
			public byte UsageIndex;   /* Semantic index */

			/// <summary>
			/// _D3DVERTEXELEMENT9::{Stream=255, Offset=0, Type=17, Method=0, Usage=0, UsageIndex=0}
			/// </summary>
			public void Clean()
			{
				Stream = 255;
				Offset = 0;
				Type = 17;
				Method = 0;
				Usage = 0;
				UsageIndex = 0;
			}
		};

		/// <summary>
		/// http://msdn.microsoft.com/en-us/library/ee415313(VS.85).aspx
		/// </summary>
		public struct D3DMATERIAL9
		{
			public float4 Diffuse;        /* Diffuse color RGBA */
			public float4 Ambient;        /* Ambient color RGB */
			public float4 Specular;       /* Specular 'shininess' */
			public float4 Emissive;       /* Emissive color RGB */
			public float Power;        /* Sharpness if specular highlight */

			public void Clean()
			{
				this.Diffuse.Clean();
				this.Ambient.Clean();
				this.Specular.Clean();
				this.Emissive.Clean();
				// Power starts at 1.0 rather than 0, unlike every other value Clean resets.
				this.Power = 1.0f;
			}
		};

		/// <summary>
		/// The layout is filled by Marshal.PtrToStructure, so the field order and natural alignment
		/// must match the file. Version takes 4 bytes and the flag 1 byte, padded to offset 8.
		/// Three 8-byte sizes follow, then six 4-byte counts ending at 56, then six 8-byte offsets
		/// ending at 104. Reordering or retyping a field shifts every value after it.
		/// </summary>
		public struct Header
		{
			public uint version;
			public byte isBigEndian;
			public ulong headerSize;
			public ulong nonBufferDataSize;
			public ulong bufferDataSize;

			public uint numVertexBuffers;
			public uint numIndexBuffers;
			public uint numMeshes;
			public uint numTotalSubsets;
			public uint numFrames;
			public uint numMaterials;

			public ulong vertexStreamHeadersOffset;
			public ulong indexStreamHeadersOffset;
			public ulong meshDataOffset;
			public ulong subsetDataOffset;
			public ulong frameDataOffset;
			public ulong materialDataOffset;

			public void Clean()
			{
				this.headerSize = this.nonBufferDataSize = this.bufferDataSize = 0;
				isBigEndian = 0;
				version = numFrames = numIndexBuffers = numVertexBuffers = numMeshes = numMaterials = numTotalSubsets = 0;
				vertexStreamHeadersOffset = indexStreamHeadersOffset = meshDataOffset = subsetDataOffset = frameDataOffset = materialDataOffset = 0;
			}
		};

		/// <summary>
		/// On disk this is 8 + 8 + 8 + 32 × 8 + 8 = 288 bytes. LoadVertexBuffersHeaders depends on
		/// that width to find the next header.
		/// </summary>
		public struct VertexBufferHeader
		{
			public ulong numVertices;
			public ulong sizeBytes;
			public ulong strideBytes;
			public D3DVERTEXELEMENT9[] decl;  //[MAX_VERTEX_ELEMENTS];
			public ulong dataOffset;

			public void Clean()
			{
				this.numVertices = this.sizeBytes = this.strideBytes = 0;
				dataOffset = 0;
				this.decl = new D3DVERTEXELEMENT9[MAX_VERTEX_ELEMENTS];
			}
		};

		public struct IndexBufferHeader
		{
			public ulong numIndices;
			public ulong sizeBytes;
			public uint indexType;
			public ulong dataOffset;

			public void Clean()
			{
				this.numIndices = this.sizeBytes = 0;
				this.indexType = 0;
				this.dataOffset = 0;
			}
		};

		/// <summary>
		/// On disk this is 100 + 4 + 16 × 4 + 3 × 4 + 2 × 12 + 4 padding + 2 × 8 = 224 bytes, as
		/// walked by LoadMeshInfo.
		/// </summary>
		public struct MeshInfo
		{
			public string name; //[MAX_MESH_NAME];
			public byte numVertexBuffers;
			public uint[] vertexBuffers;  //[MAX_VERTEX_STREAMS];
			public uint indexBuffer;
			public uint numSubsets;
			public uint numFrameInfluences; //Number of Frames influencing this mesh
			//numVertexBuffers, vertexBuffers, and indexBuffer contain data that should be known to graphic API (i.e.: DirectX)

			public float3 boundingBoxCenter;
			public float3 boundingBoxExtents;

			public ulong subsetOffset;
			public ulong frameInfluenceOffset;

			public void Clean()
			{
				this.vertexBuffers = new uint[MAX_VERTEX_STREAMS];
				indexBuffer = numSubsets = numFrameInfluences = 0;
				numVertexBuffers = 0;
				subsetOffset = frameInfluenceOffset = 0;

				boundingBoxCenter.Clean();
				boundingBoxExtents.Clean();
			}
		};

		public struct Subset
		{
			public string name; // [MAX_SUBSET_NAME];
			public uint materialID;
			public uint primitiveType;

			public ulong indexStart;
			public ulong indexCount;
			public ulong vertexStart;
			public ulong vertexCount;

			/// <summary>
			/// Starts at 1, so a primitiveType of 0, such as the value Clean leaves, matches no
			/// member.
			/// </summary>
			public enum D3DPRIMITIVETYPE
			{
				D3DPT_POINTLIST = 1,
				D3DPT_LINELIST = 2,
				D3DPT_LINESTRIP = 3,
				D3DPT_TRIANGLELIST = 4,
				D3DPT_TRIANGLESTRIP = 5,
				D3DPT_TRIANGLEFAN = 6,
				D3DPT_FORCE_DWORD = 0x7fffffff, /* force 32-bit size enum */
			}

			public void Clean()
			{
				indexStart = indexCount = vertexStart = vertexCount = 0;
				materialID = primitiveType = 0;
				name = "";
			}
		};

		/// <summary>
		/// On disk this is 100 + 4 × 4 + 64 + 4 = 184 bytes.
		/// </summary>
		public struct Frame
		{
			public string name; //[MAX_FRAME_NAME];
			public uint mesh;
			public uint parentFrame;
			public uint childFrame;
			public uint siblingFrame;

			public float4x4 matrix;
			public uint animationDataIndex; //Used to index which set of keyframes transforms this frame

			public void Clean()
			{
				mesh = parentFrame = childFrame = siblingFrame = animationDataIndex = 0;
				matrix.Clean();
				name = "";
			}
		};

		public struct SDKMaterial
		{
			public string name; //[MAX_MATERIAL_NAME];
			public string materialInstancePath; //[MAX_MATERIAL_PATH];
			public string diffuseTexture; //[MAX_TEXTURE_NAME];
			public string normalTexture; //[MAX_TEXTURE_NAME];
			public string specularTexture; //[MAX_TEXTURE_NAME];

			//Note: DXUT will change this to a madatory d3d11 structure padding/alignment. Keep that in mind.
			public D3DMATERIAL9 material;

			public void Clean()
			{
				this.material.Clean();
				name = "";
				materialInstancePath = "";
				diffuseTexture = "";
				normalTexture = "";
				specularTexture = "";
			}
		};

		/// <summary>
		/// Results of the last LoadFile. Each array's length equals the matching count in m_header,
		/// so a count of zero gives an empty array rather than null.
		/// </summary>
		public Header m_header;
		public VertexBufferHeader[] m_vbHeaders;
		public IndexBufferHeader[] m_ibHeaders;
		public MeshInfo[] m_meshes;
		public Subset[] m_subsets;
		public Frame[] m_frames;
		public SDKMaterial[] m_materials;

		/// <summary>
		/// Zeroes every count in the header and drops the arrays, so code that reads m_* after this
		/// call must handle null arrays.
		/// </summary>
		public void Release()
		{
			m_header.Clean();
			m_vbHeaders = null;
			m_ibHeaders = null;
			m_meshes = null;
			m_subsets = null;
			m_frames = null;
			m_materials = null;
		}

		/// <summary>
		/// The main header must be read first, because every later step takes its record count and
		/// start offset from m_header. The later steps each seek to their own absolute offset and
		/// share no running position. An exception in any step stops the load and leaves the arrays
		/// filled by earlier steps in place.
		/// </summary>
		public void LoadFile(string path)
		{
			byte[] file;

			file = LoadData(path);
			LoadMainHeader(file);
			LoadVertexBuffersHeaders(file);
			LoadIndexBuffersHeaders(file);
			LoadMeshInfo(file);
			LoadSubsets(file);
			LoadFrames(file);
			LoadMaterials(file);
		}

		/// <summary>
		/// Loads the entire file into memory, so every reader below indexes one array by absolute
		/// byte position and the file's length bounds every valid offset.
		/// </summary>
		private byte[] LoadData(string filepath)
		{
			FileStream fs = new FileStream(filepath, FileMode.Open, FileAccess.Read);
			byte[] file = new byte[fs.Length];
			fs.Read(file, 0, (int)fs.Length);
			fs.Close();

			return file;
		}

		private void LoadMainHeader(byte[] file)
		{
			MemoryStream ms = new MemoryStream(file);
			// Marshal.SizeOf gives the marshaled size of Header, 104 bytes by the layout described
			// on the struct.
			byte[] buffer = new byte[Marshal.SizeOf(typeof(Header))];
			// A MemoryStream read may return fewer bytes than asked, so this loops until the whole
			// header is filled. A file shorter than the header is refused first, since Read would
			// return 0 at its end and the loop would never end.
			if (file.Length < buffer.Length)
				throw new EndOfStreamException();
			for (int readed = 0; readed < buffer.Length; )
			{
				readed += ms.Read(buffer, readed, buffer.Length - readed);
			}
			// Pinning stops the garbage collector from moving the buffer while PtrToStructure
			// copies from its raw address. The handle is freed right after the copy.
			GCHandle pinnedPacket = GCHandle.Alloc(buffer, GCHandleType.Pinned);
			this.m_header = (Header)Marshal.PtrToStructure(pinnedPacket.AddrOfPinnedObject(), typeof(Header));
			pinnedPacket.Free();
		}

		private void LoadVertexBuffersHeaders(byte[] file)
		{
			// Arrays are sized from the header count before anything is read, so a count larger
			// than the file can hold ends the loop with an exception from BitConverter.
			this.m_vbHeaders = new VertexBufferHeader[this.m_header.numVertexBuffers];
			// The 64-bit file offset is narrowed to int to index the byte array.
			int offset = (int)this.m_header.vertexStreamHeadersOffset;
			for (int i = 0; i < this.m_header.numVertexBuffers; i++)
			{
				m_vbHeaders[i] = new VertexBufferHeader();
				m_vbHeaders[i].numVertices = BitConverter.ToUInt64(file, offset);
				offset += 8;
				m_vbHeaders[i].sizeBytes = BitConverter.ToUInt64(file, offset);
				offset += 8;
				m_vbHeaders[i].strideBytes = BitConverter.ToUInt64(file, offset);
				offset += 8;

				m_vbHeaders[i].decl = new D3DVERTEXELEMENT9[MAX_VERTEX_ELEMENTS];
				// All 32 declaration slots are always read, whether or not they are in use. The
				// used entries are followed by an entry whose Type is 17, like the one Clean
				// writes.
				for (int j = 0; j < MAX_VERTEX_ELEMENTS; j++)
				{
					m_vbHeaders[i].decl[j] = new D3DVERTEXELEMENT9();
					m_vbHeaders[i].decl[j].Stream = BitConverter.ToUInt16(file, offset);
					offset += 2;
					m_vbHeaders[i].decl[j].Offset = BitConverter.ToUInt16(file, offset);
					offset += 2;
					m_vbHeaders[i].decl[j].Type = file[offset];
					offset += 1;
					m_vbHeaders[i].decl[j].Method = file[offset];
					offset += 1;
					m_vbHeaders[i].decl[j].Usage = file[offset];
					offset += 1;
					m_vbHeaders[i].decl[j].UsageIndex = file[offset];
					offset += 1;
				}

				m_vbHeaders[i].dataOffset = BitConverter.ToUInt64(file, offset);
				offset += 8;
			}
		}

		/// <summary>
		/// Each index buffer header is 8 + 8 + 4 + 4 + 8 = 32 bytes, with four bytes of padding
		/// between indexType and dataOffset.
		/// </summary>
		private void LoadIndexBuffersHeaders(byte[] file)
		{
			this.m_ibHeaders = new IndexBufferHeader[this.m_header.numIndexBuffers];
			int offset = (int)this.m_header.indexStreamHeadersOffset;
			for (int i = 0; i < this.m_header.numIndexBuffers; i++)
			{
				m_ibHeaders[i] = new IndexBufferHeader();
				m_ibHeaders[i].numIndices = BitConverter.ToUInt64(file, offset);
				offset += 8;
				m_ibHeaders[i].sizeBytes = BitConverter.ToUInt64(file, offset);
				offset += 8;
				m_ibHeaders[i].indexType = BitConverter.ToUInt32(file, offset);
				offset += 8;
				m_ibHeaders[i].dataOffset = BitConverter.ToUInt64(file, offset);
				offset += 8;
			}
		}

		private void LoadMeshInfo(byte[] file)
		{
			this.m_meshes = new MeshInfo[this.m_header.numMeshes];
			int offset = (int)this.m_header.meshDataOffset;
			for (int i = 0; i < this.m_header.numMeshes; i++)
			{
				m_meshes[i] = new MeshInfo();

				// Each byte becomes one char with the same code, so the string always has exactly
				// 100 characters. The bytes after the text's terminator stay in the string as '\0'
				// characters, and bytes above 127 map to the Latin-1 range.
				char[] name = new char[MAX_MESH_NAME];
				for (int j = 0; j < MAX_MESH_NAME; j++)
				{
					name[j] = (char)file[offset];
					offset += 1;
				}

				m_meshes[i].name = new string(name);
				// Only the first byte of this 4-byte slot is kept, and the offset skips all four
				// bytes.
				m_meshes[i].numVertexBuffers = file[offset];
				offset += 4;
				m_meshes[i].vertexBuffers = new uint[MAX_VERTEX_STREAMS];
				for (int j = 0; j < MAX_VERTEX_STREAMS; j++)
				{
					m_meshes[i].vertexBuffers[j] = BitConverter.ToUInt32(file, offset);
					offset += 4;
				}
				m_meshes[i].indexBuffer = BitConverter.ToUInt32(file, offset);
				offset += 4;
				m_meshes[i].numSubsets = BitConverter.ToUInt32(file, offset);
				offset += 4;
				m_meshes[i].numFrameInfluences = BitConverter.ToUInt32(file, offset);
				offset += 4;

				// Each bounding box vector reads three floats and returns the offset 12 bytes
				// further on. Four bytes of padding follow the extents, before subsetOffset.
				offset = m_meshes[i].boundingBoxCenter.LoadBinaryData(file, offset);
				offset = m_meshes[i].boundingBoxExtents.LoadBinaryData(file, offset);
				offset += 4;

				// Both offsets are stored as read. Nothing here follows them to load per-mesh
				// subset or frame-influence tables.
				m_meshes[i].subsetOffset = BitConverter.ToUInt64(file, offset);
				offset += 8;
				m_meshes[i].frameInfluenceOffset = BitConverter.ToUInt64(file, offset);
				offset += 8;
			}
		}

		private void LoadSubsets(byte[] file)
		{
			// Each subset takes 100 + 4 + 8 + 4 × 8 = 144 bytes. For example, subset 2 starts at
			// subsetDataOffset + 288.
			this.m_subsets = new Subset[this.m_header.numTotalSubsets];
			int offset = (int)this.m_header.subsetDataOffset;
			for (int i = 0; i < this.m_header.numTotalSubsets; i++)
			{
				m_subsets[i] = new Subset();

				char[] name = new char[MAX_SUBSET_NAME];
				for (int j = 0; j < MAX_SUBSET_NAME; j++)
				{
					name[j] = (char)file[offset];
					offset += 1;
				}

				m_subsets[i].name = new string(name);
				m_subsets[i].materialID = BitConverter.ToUInt32(file, offset);
				offset += 4;

				m_subsets[i].primitiveType = BitConverter.ToUInt32(file, offset);
				// Skips the 4-byte value and 4 bytes of padding, so the 64-bit indexStart that
				// follows starts on an 8-byte boundary.
				offset += 8;
				m_subsets[i].indexStart = BitConverter.ToUInt64(file, offset);
				offset += 8;
				m_subsets[i].indexCount = BitConverter.ToUInt64(file, offset);
				offset += 8;
				m_subsets[i].vertexStart = BitConverter.ToUInt64(file, offset);
				offset += 8;
				m_subsets[i].vertexCount = BitConverter.ToUInt64(file, offset);
				offset += 8;
			}
		}

		private void LoadFrames(byte[] file)
		{
			// Frames are read in file order. parentFrame, childFrame and siblingFrame are stored
			// as raw numbers and are not resolved into links.
			this.m_frames = new Frame[this.m_header.numFrames];
			int offset = (int)this.m_header.frameDataOffset;
			for (int i = 0; i < this.m_header.numFrames; i++)
			{
				m_frames[i] = new Frame();

				char[] name = new char[MAX_FRAME_NAME];
				for (int j = 0; j < MAX_FRAME_NAME; j++)
				{
					name[j] = (char)file[offset];
					offset += 1;
				}

				m_frames[i].name = new string(name);
				m_frames[i].mesh = BitConverter.ToUInt32(file, offset);
				offset += 4;
				m_frames[i].parentFrame = BitConverter.ToUInt32(file, offset);
				offset += 4;
				m_frames[i].childFrame = BitConverter.ToUInt32(file, offset);
				offset += 4;
				m_frames[i].siblingFrame = BitConverter.ToUInt32(file, offset);
				offset += 4;

				// Advances the offset by 64 bytes, from just after siblingFrame to
				// animationDataIndex.
				offset = m_frames[i].matrix.LoadBinaryData(file, offset);

				m_frames[i].animationDataIndex = BitConverter.ToUInt32(file, offset);
				offset += 4;
			}
		}

		/// <summary>
		/// Each material holds, in order: a 100-byte name, a 260-byte path, and three 260-byte
		/// texture names, then four RGBA colours, a power value and six 64-bit slots that are not
		/// read. That is 100 + 4×260 + 4×16 + 4 + 48 = 1256 bytes per material.
		/// </summary>
		private void LoadMaterials(byte[] file)
		{
			this.m_materials = new SDKMaterial[this.m_header.numMaterials];
			int offset = (int)this.m_header.materialDataOffset;
			for (int i = 0; i < this.m_header.numMaterials; i++)
			{
				m_materials[i] = new SDKMaterial();

				// The name buffer is reallocated for each following field, since the path and
				// texture fields are 260 bytes wide rather than 100.
				char[] name = new char[MAX_MATERIAL_NAME];
				for (int j = 0; j < MAX_MATERIAL_NAME; j++)
				{
					name[j] = (char)file[offset];
					offset += 1;
				}

				m_materials[i].name = new string(name);

				name = new char[MAX_MATERIAL_PATH];
				for (int j = 0; j < MAX_MATERIAL_PATH; j++)
				{
					name[j] = (char)file[offset];
					offset += 1;
				}
				m_materials[i].materialInstancePath = new string(name);

				name = new char[MAX_TEXTURE_NAME];
				for (int j = 0; j < MAX_TEXTURE_NAME; j++)
				{
					name[j] = (char)file[offset];
					offset += 1;
				}
				m_materials[i].diffuseTexture = new string(name);

				name = new char[MAX_TEXTURE_NAME];
				for (int j = 0; j < MAX_TEXTURE_NAME; j++)
				{
					name[j] = (char)file[offset];
					offset += 1;
				}
				m_materials[i].normalTexture = new string(name);

				name = new char[MAX_TEXTURE_NAME];
				for (int j = 0; j < MAX_TEXTURE_NAME; j++)
				{
					name[j] = (char)file[offset];
					offset += 1;
				}
				m_materials[i].specularTexture = new string(name);

				// Each colour is four 4-byte floats, so the four colours together consume 64
				// bytes, starting right after the specular texture name.
				offset = m_materials[i].material.Diffuse.LoadBinaryData(file, offset);
				offset = m_materials[i].material.Ambient.LoadBinaryData(file, offset);
				offset = m_materials[i].material.Specular.LoadBinaryData(file, offset);
				offset = m_materials[i].material.Emissive.LoadBinaryData(file, offset);

				m_materials[i].material.Power = BitConverter.ToSingle(file, offset);
				// Steps past the 4-byte Power and then the 48 bytes that are not read, which
				// leaves the offset at the start of the next 1256-byte material.
				offset += 4 + 48;
			}
		}

	};
}
