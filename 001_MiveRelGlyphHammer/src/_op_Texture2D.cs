/*
 * Wraps members of Unity's Texture2D as graph nodes, one class per property or method overload,
 * each described to the graph by attributes on the class and its fields. Property nodes derive
 * from GlyphNoOp and have no Execute: the graph pulls their value through the method named in the
 * GlyphDataPlug attribute, which reads the connected texture at that moment. Method nodes derive
 * from GlyphOp and do their work in Execute. They check the Texture2D socket when the call needs
 * an instance, copy each active optional input into its matching local_ field, call Unity, store
 * any result in retValue and then return base.Execute. The result plug's ResultGetData only
 * returns that stored value, so it reflects the latest Execute of that node.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// This node has no input socket. In this document GlyphSupportsSocket lists a node's output
    /// type, and GlyphSupportsPlug lists its input socket types in order, using the element type
    /// for arrays.
    /// </summary>
    [GlyphSupportsSocket(typeof(Texture2D))]
    [GlyphNode("Texture2D/BlackTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BlackTexture_Get")]
    public class GlyphTexture2DBlackTexture_Get : GlyphNoOp
    {

        /// <summary>
        /// The string argument matches the name of the method below, and every data plug here is
        /// tied to its source method by name in the same way, so keep the two in step when
        /// renaming.
        /// </summary>
        [GlyphDataPlug(typeof(Texture2D), "blackTexture_GetData", true, "blackTexture", false, false)]
        public GlyphDataPlug blackTexturePlug;
        /// <summary>
        /// Returns Unity's shared all-black texture each time it is pulled; there is no socket to
        /// read and no state is kept.
        /// </summary>
        public object blackTexture_GetData()
        {
            return Texture2D.blackTexture;
        }
    	/// <summary>
    	/// Tooltip text follows the same layout on every node: the member name or signature, a
    	/// blank line, then a short description.
    	/// </summary>
    	public override string GetTooltip()
    	{
            return
                "blackTexture\r\n\r\nGet a small texture with all black pixels.\r\n\r\n";
    	} 

        public GlyphTexture2DBlackTexture_Get() : base()
        {

        }
    } // GlyphTexture2DBlackTexture_Get()

    /// <summary>
    /// Reads a texture's pixel format on demand, with one Texture2D input and one TextureFormat
    /// output.
    /// </summary>
    [GlyphSupportsPlug(typeof(Texture2D))]
    [GlyphSupportsSocket(typeof(TextureFormat))]
    [GlyphNode("Texture2D/Format", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Format_Get")]
    public class GlyphTexture2DFormat_Get : GlyphNoOp
    {
        /// <summary>
        /// Holds the texture last read from _refTargetSocket. It is overwritten on every pull and
        /// is never used in place of the socket when the socket is inactive.
        /// </summary>
        public UnityEngine.Texture2D _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Texture2D), true, "Texture2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(TextureFormat), "format_GetData", true, "format", false, false)]
        public GlyphDataPlug formatPlug;
        /// <summary>
        /// Each pull re-reads the socket, so the returned format follows whatever texture is
        /// connected at that moment. An inactive socket throws GlyphInvalidDataException rather
        /// than returning a default, since there is no texture to read from.
        /// </summary>
        public object format_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Texture2D>();
            // TextureFormat is an enum, so the value is returned boxed as object.
            return _refTarget.format;
        }
    	public override string GetTooltip()
    	{
            return
                "format\r\n\r\nThe format of the pixel data in the texture (Read Only).\r\n\r\n";
    	} 

        public GlyphTexture2DFormat_Get() : base()
        {

        }
    } // GlyphTexture2DFormat_Get()

    [GlyphSupportsPlug(typeof(Texture2D))]
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("Texture2D/MipmapCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MipmapCount_Get")]
    public class GlyphTexture2DMipmapCount_Get : GlyphNoOp
    {
        public UnityEngine.Texture2D _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Texture2D), true, "Texture2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(int), "mipmapCount_GetData", true, "mipmapCount", false, false)]
        public GlyphDataPlug mipmapCountPlug;
        /// <summary>
        /// Same flow as format_GetData: an inactive socket throws, otherwise the connected texture
        /// is read and its mip level count is returned, boxed as an int.
        /// </summary>
        public object mipmapCount_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Texture2D>();
            // A texture without mipmaps reports 1 here, because the base level counts as a level.
            return _refTarget.mipmapCount;
        }
    	public override string GetTooltip()
    	{
            return
                "mipmapCount\r\n\r\nHow many mipmap levels are in this texture (Read Only).\r\n\r\n";
    	} 

        public GlyphTexture2DMipmapCount_Get() : base()
        {

        }
    } // GlyphTexture2DMipmapCount_Get()

    /// <summary>
    /// Has inputs but no GlyphSupportsSocket and no data plug. The node's only effect is the change
    /// Apply makes to the texture, after which control moves on through base.Execute.
    /// </summary>
    [GlyphSupportsPlug(typeof(Texture2D), typeof(bool), typeof(bool))]
    [GlyphNode("Texture2D/Apply", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Apply (updateMipmaps, makeNoLongerReadable)")]
    public class GlyphTexture2DApply : GlyphOp
    {
        public UnityEngine.Texture2D _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Texture2D), true, "Texture2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


		/// <summary>
		/// Value passed as updateMipmaps when updateMipmapsSocket is inactive, and the socket
		/// attribute's fourth argument names this field. Once a connected value has been copied in,
		/// it stays here for later runs even if the socket becomes inactive.
		/// </summary>
		public bool local_updateMipmaps;
        [GlyphDataSocket(typeof(bool), true, "updateMipmaps", "local_updateMipmaps", false, true, false)]
		public GlyphDataSocket updateMipmapsSocket;

		public bool local_makeNoLongerReadable;
        [GlyphDataSocket(typeof(bool), true, "makeNoLongerReadable", "local_makeNoLongerReadable", false, true, false)]
		public GlyphDataSocket makeNoLongerReadableSocket;

		/// <summary>
		/// The target check comes first, so a missing texture throws before any local_ field
		/// changes. On a fresh node with neither flag connected, both flags are false and the call
		/// is Apply(false, false): mip levels are not recalculated and the texture stays readable.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Texture2D>();

            if (updateMipmapsSocket.isItemActive)
            {
                local_updateMipmaps = updateMipmapsSocket.GetData<System.Boolean>();
            }

            if (makeNoLongerReadableSocket.isItemActive)
            {
                local_makeNoLongerReadable = makeNoLongerReadableSocket.GetData<System.Boolean>();
            }

            // Once a run passes makeNoLongerReadable as true, GetPixel, GetPixels and
            // GetRawTextureData nodes on the same texture no longer have a CPU copy to read.
            _refTarget.Apply(local_updateMipmaps, local_makeNoLongerReadable);
            // The array from base.Execute is passed through unchanged, so the base class chooses
            // which execution plugs fire next; every GlyphOp node here ends this way.
            return base.Execute(addl);
        }
    	public override string GetTooltip()
    	{
            return
                "Void Texture2D.Apply(Bool updateMipmaps, Bool makeNoLongerReadable)\r\n\r\nActually apply all previous SetPixel and SetPixels changes.\r\n\r\nupdateMipmapsWhen set to true, mipmap levels are recalculated.\r\nmakeNoLongerReadableWhen set to true, system memory copy of a texture is released.\r\n";
    	} 
    } // GlyphTexture2DApply()

    /// <summary>
    /// Compresses the connected texture in place, with an optional quality flag and no data output.
    /// </summary>
    [GlyphSupportsPlug(typeof(Texture2D), typeof(bool))]
    [GlyphNode("Texture2D/Compress", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Compress (highQuality)")]
    public class GlyphTexture2DCompress : GlyphOp
    {
        public UnityEngine.Texture2D _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Texture2D), true, "Texture2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


		/// <summary>
		/// False on a fresh node until a connected value is copied in. After that, the last copied
		/// value is reused whenever highQualitySocket is inactive.
		/// </summary>
		public bool local_highQuality;
        [GlyphDataSocket(typeof(bool), true, "highQuality", "local_highQuality", false, true, false)]
		public GlyphDataSocket highQualitySocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Texture2D>();

            if (highQualitySocket.isItemActive)
            {
                local_highQuality = highQualitySocket.GetData<System.Boolean>();
            }

            // Nothing is returned, so the new format is visible only by reading the texture again,
            // for example through the Format node.
            _refTarget.Compress(local_highQuality);
            return base.Execute(addl);
        }
    	public override string GetTooltip()
    	{
            return
                "Void Texture2D.Compress(Bool highQuality)\r\n\r\nCompress texture into DXT format.\r\n\r\nhighQuality\r\n";
    	} 
    } // GlyphTexture2DCompress()

    /// <summary>
    /// Static factory node. It has no Texture2D input socket, and its Texture2D output is produced
    /// by Execute instead of being pulled on demand.
    /// </summary>
    [GlyphSupportsSocket(typeof(Texture2D))]
    [GlyphSupportsPlug(typeof(int), typeof(int), typeof(TextureFormat), typeof(bool), typeof(bool), typeof(System.IntPtr))]
    [GlyphNode("Texture2D/CreateExternalTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CreateExternalTexture (width, height, format, mipmap, linear, nativeTex)")]
    public class GlyphTexture2DCreateExternalTexture : GlyphOp
    {
		public int local_width;
        [GlyphDataSocket(typeof(int), true, "width", "local_width", false, true, false)]
		public GlyphDataSocket widthSocket;

		public int local_height;
        [GlyphDataSocket(typeof(int), true, "height", "local_height", false, true, false)]
		public GlyphDataSocket heightSocket;

		public UnityEngine.TextureFormat local_format;
        [GlyphDataSocket(typeof(UnityEngine.TextureFormat), true, "format", "local_format", false, true, false)]
		public GlyphDataSocket formatSocket;

		public bool local_mipmap;
        [GlyphDataSocket(typeof(bool), true, "mipmap", "local_mipmap", false, true, false)]
		public GlyphDataSocket mipmapSocket;

		public bool local_linear;
        [GlyphDataSocket(typeof(bool), true, "linear", "local_linear", false, true, false)]
		public GlyphDataSocket linearSocket;

		/// <summary>
		/// Stays IntPtr.Zero until a connected value is copied in.
		/// </summary>
		public System.IntPtr local_nativeTex;
        [GlyphDataSocket(typeof(System.IntPtr), true, "nativeTex", "local_nativeTex", false, true, false)]
		public GlyphDataSocket nativeTexSocket;

        /// <summary>
        /// Texture made by the latest Execute, and null before the first run. A new run replaces
        /// it, and nothing here destroys the previous texture.
        /// </summary>
        public UnityEngine.Texture2D retValue;
        [GlyphDataPlug(typeof(UnityEngine.Texture2D), "ResultGetData", true, "Texture2D", false, false)]
        public GlyphDataPlug result;

        /// <summary>
        /// Every socket is optional, so nothing throws here. With nothing connected on a fresh
        /// node, the call receives width 0, height 0, the enum's default value, false, false and
        /// IntPtr.Zero.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            if (widthSocket.isItemActive)
            {
                local_width = widthSocket.GetData<System.Int32>();
            }

            if (heightSocket.isItemActive)
            {
                local_height = heightSocket.GetData<System.Int32>();
            }

            if (formatSocket.isItemActive)
            {
                local_format = formatSocket.GetData<UnityEngine.TextureFormat>();
            }

            if (mipmapSocket.isItemActive)
            {
                local_mipmap = mipmapSocket.GetData<System.Boolean>();
            }

            if (linearSocket.isItemActive)
            {
                local_linear = linearSocket.GetData<System.Boolean>();
            }

            if (nativeTexSocket.isItemActive)
            {
                local_nativeTex = nativeTexSocket.GetData<System.IntPtr>();
            }

            // The new texture is stored rather than returned, so downstream nodes reach it only
            // through ResultGetData.
            retValue = UnityEngine.Texture2D.CreateExternalTexture(local_width, local_height, local_format, local_mipmap, local_linear, local_nativeTex);
            return base.Execute(addl);
        }

        /// <summary>
        /// Pull method for the result plug. It makes no Unity call and just returns whatever
        /// retValue holds, so a read before Execute yields null.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return
                "Texture2D Texture2D.CreateExternalTexture(Int width, Int height, TextureFormat format, Bool mipmap, Bool linear, IntPtr nativeTex)\r\n\r\nCreates Unity Texture out of externally created native texture object.\r\n\r\nnativeTexNative 2D texture object.\r\nwidthWidth of texture in pixels.\r\nheightHeight of texture in pixels.\r\nformatFormat of underlying texture object.\r\nmipmapDoes the texture have mipmaps?\r\nlinearIs texture using linear color space?\r\n";
        }

        public GlyphTexture2DCreateExternalTexture() : base()
        {

        }
    } // GlyphTexture2DCreateExternalTexture()

    /// <summary>
    /// Reads one pixel at integer coordinates: the inputs are the texture and x, y, and the output
    /// is one Color.
    /// </summary>
    [GlyphSupportsSocket(typeof(Color))]
    [GlyphSupportsPlug(typeof(Texture2D), typeof(int), typeof(int))]
    [GlyphNode("Texture2D/GetPixel", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetPixel (x, y)")]
    public class GlyphTexture2DGetPixel : GlyphOp
    {
        public UnityEngine.Texture2D _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Texture2D), true, "Texture2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


		/// <summary>
		/// An unconnected x keeps its last value, which is 0 on a fresh node, so a node with only
		/// the texture connected samples pixel (0, 0).
		/// </summary>
		public int local_x;
        [GlyphDataSocket(typeof(int), true, "x", "local_x", false, true, false)]
		public GlyphDataSocket xSocket;

		public int local_y;
        [GlyphDataSocket(typeof(int), true, "y", "local_y", false, true, false)]
		public GlyphDataSocket ySocket;

        /// <summary>
        /// Color is a struct, so before the first Execute, ResultGetData returns a Color with all
        /// components 0 rather than null.
        /// </summary>
        public UnityEngine.Color retValue;
        [GlyphDataPlug(typeof(UnityEngine.Color), "ResultGetData", true, "Color", false, false)]
        public GlyphDataPlug result;

        /// <summary>
        /// Example: with x=3 and y=5 connected, retValue becomes GetPixel(3, 5), and that Color
        /// stays in retValue until the next run.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Texture2D>();

            if (xSocket.isItemActive)
            {
                local_x = xSocket.GetData<System.Int32>();
            }

            if (ySocket.isItemActive)
            {
                local_y = ySocket.GetData<System.Int32>();
            }

            retValue = _refTarget.GetPixel(local_x, local_y);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return
                "Color Texture2D.GetPixel(Int x, Int y)\r\n\r\nReturns pixel color at coordinates (x, y).\r\n\r\nx\r\ny\r\n";
        }

        public GlyphTexture2DGetPixel() : base()
        {

        }
    } // GlyphTexture2DGetPixel()

    /// <summary>
    /// Samples with filtering at normalized coordinates instead of at pixel indices.
    /// </summary>
    [GlyphSupportsSocket(typeof(Color))]
    [GlyphSupportsPlug(typeof(Texture2D), typeof(float), typeof(float))]
    [GlyphNode("Texture2D/GetPixelBilinear", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetPixelBilinear (u, v)")]
    public class GlyphTexture2DGetPixelBilinear : GlyphOp
    {
        public UnityEngine.Texture2D _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Texture2D), true, "Texture2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


		/// <summary>
		/// Normalized coordinate running from 0 to 1 across the texture. u=0.5 and v=0.5 sample the
		/// centre whatever the size, where GetPixel would need (32, 32) on a 64-pixel square.
		/// </summary>
		public float local_u;
        [GlyphDataSocket(typeof(float), true, "u", "local_u", false, true, false)]
		public GlyphDataSocket uSocket;

		public float local_v;
        [GlyphDataSocket(typeof(float), true, "v", "local_v", false, true, false)]
		public GlyphDataSocket vSocket;

        public UnityEngine.Color retValue;
        [GlyphDataPlug(typeof(UnityEngine.Color), "ResultGetData", true, "Color", false, false)]
        public GlyphDataPlug result;

        /// <summary>
        /// Same order as GetPixel: the target check, then u and v copied in if connected, then the
        /// Unity call.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Texture2D>();

            if (uSocket.isItemActive)
            {
                local_u = uSocket.GetData<System.Single>();
            }

            if (vSocket.isItemActive)
            {
                local_v = vSocket.GetData<System.Single>();
            }

            retValue = _refTarget.GetPixelBilinear(local_u, local_v);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return
                "Color Texture2D.GetPixelBilinear(Float u, Float v)\r\n\r\nReturns filtered pixel color at normalized coordinates (u, v).\r\n\r\nu\r\nv\r\n";
        }

        public GlyphTexture2DGetPixelBilinear() : base()
        {

        }
    } // GlyphTexture2DGetPixelBilinear()

    /// <summary>
    /// Outputs the texture's raw bytes. GlyphSupportsSocket lists byte, the element type, while the
    /// plug itself carries byte[].
    /// </summary>
    [GlyphSupportsSocket(typeof(byte))]
    [GlyphSupportsPlug(typeof(Texture2D))]
    [GlyphNode("Texture2D/GetRawTextureData", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetRawTextureData ()")]
    public class GlyphTexture2DGetRawTextureData : GlyphOp
    {
        public UnityEngine.Texture2D _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Texture2D), true, "Texture2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;



        public byte[] retValue;
        /// <summary>
        /// The fifth argument is true here, as on every array-typed plug in this document (byte[],
        /// Color32[], Color[] and Rect[]). It is false on the single-value plugs.
        /// </summary>
        [GlyphDataPlug(typeof(byte[]), "ResultGetData", true, "Byte", true, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Texture2D>();

            // The only precondition is the connected texture. The array's length depends on that
            // texture's size, format and mip levels.
            retValue = _refTarget.GetRawTextureData();
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return
                "Byte[] Texture2D.GetRawTextureData()\r\n\r\nGet raw data from a texture.\r\n\r\nRaw texture data as a byte array.\r\n";
        }

        public GlyphTexture2DGetRawTextureData() : base()
        {

        }
    } // GlyphTexture2DGetRawTextureData()

    /// <summary>
    /// Byte-array overload. The next class uses the same GlyphNode path and differs only in
    /// functionSignature and socket types.
    /// </summary>
    [GlyphSupportsPlug(typeof(Texture2D), typeof(byte))]
    [GlyphNode("Texture2D/LoadRawTextureData", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LoadRawTextureData (data)")]
    public class GlyphTexture2DLoadRawTextureData : GlyphOp
    {
        public UnityEngine.Texture2D _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Texture2D), true, "Texture2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


		/// <summary>
		/// Unlike the scalar inputs, this field is not named in its socket attribute, which passes
		/// null there and sets isArrayConnector. It stays null until dataSocket has been active
		/// once, and that null is what reaches LoadRawTextureData.
		/// </summary>
		public byte[] local_data;
        [GlyphDataSocket(typeof(byte[]), true, "data", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket dataSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Texture2D>();

            if (dataSocket.isItemActive)
            {
                local_data = dataSocket.GetData<byte[]>();
            }

            // The bytes are taken as already laid out in the texture's format, so output from
            // GetRawTextureData on a texture of the same size and format fits directly. The change
            // reaches the GPU only after an Apply node later runs on the same texture.
            _refTarget.LoadRawTextureData(local_data);
            return base.Execute(addl);
        }
    	public override string GetTooltip()
    	{
            return
                "Void Texture2D.LoadRawTextureData(Byte[] data)\r\n\r\nFills texture pixels with raw preformatted data.\r\n\r\ndataByte array to initialize texture pixels with.\r\nsizeSize of data in bytes.\r\n";
    	} 
    } // GlyphTexture2DLoadRawTextureData()

    /// <summary>
    /// Pointer overload: data is an address and size is a byte count, both plain scalar sockets
    /// that fall back to their local_ fields.
    /// </summary>
    [GlyphSupportsPlug(typeof(Texture2D), typeof(System.IntPtr), typeof(int))]
    [GlyphNode("Texture2D/LoadRawTextureData", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LoadRawTextureData (data, size)")]
    public class GlyphTexture2DLoadRawTextureData_1 : GlyphOp
    {
        public UnityEngine.Texture2D _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Texture2D), true, "Texture2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


		public System.IntPtr local_data;
        [GlyphDataSocket(typeof(System.IntPtr), true, "data", "local_data", false, true, false)]
		public GlyphDataSocket dataSocket;

		/// <summary>
		/// Number of bytes to read from local_data. On a fresh node, both values are zero unless
		/// connected.
		/// </summary>
		public int local_size;
        [GlyphDataSocket(typeof(int), true, "size", "local_size", false, true, false)]
		public GlyphDataSocket sizeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Texture2D>();

            if (dataSocket.isItemActive)
            {
                local_data = dataSocket.GetData<System.IntPtr>();
            }

            if (sizeSocket.isItemActive)
            {
                local_size = sizeSocket.GetData<System.Int32>();
            }

            // As with the byte-array overload, an Apply node has to run afterwards to upload the
            // new pixels.
            _refTarget.LoadRawTextureData(local_data, local_size);
            return base.Execute(addl);
        }
    	public override string GetTooltip()
    	{
            return
                "Void Texture2D.LoadRawTextureData(IntPtr data, Int size)\r\n\r\nFills texture pixels with raw preformatted data.\r\n\r\ndataByte array to initialize texture pixels with.\r\nsizeSize of data in bytes.\r\n";
    	} 
    } // GlyphTexture2DLoadRawTextureData_1()

    /// <summary>
    /// Returns every pixel of one mip level as Color32, with one byte per channel instead of
    /// floats.
    /// </summary>
    [GlyphSupportsSocket(typeof(Color32))]
    [GlyphSupportsPlug(typeof(Texture2D), typeof(int))]
    [GlyphNode("Texture2D/GetPixels32", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetPixels32 (miplevel)")]
    public class GlyphTexture2DGetPixels32 : GlyphOp
    {
        public UnityEngine.Texture2D _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Texture2D), true, "Texture2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


		/// <summary>
		/// This is 0 until connected, so an unconnected miplevel reads the full-size base level.
		/// Level 1 of a 256×256 texture would give 128×128 = 16384 entries.
		/// </summary>
		public int local_miplevel;
        [GlyphDataSocket(typeof(int), true, "miplevel", "local_miplevel", false, true, false)]
		public GlyphDataSocket miplevelSocket;

        public UnityEngine.Color32[] retValue;
        [GlyphDataPlug(typeof(UnityEngine.Color32[]), "ResultGetData", true, "Color32", true, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Texture2D>();

            if (miplevelSocket.isItemActive)
            {
                local_miplevel = miplevelSocket.GetData<System.Int32>();
            }

            // Unity returns a new array on each run. retValue then refers to it, and ResultGetData
            // hands out that same reference.
            retValue = _refTarget.GetPixels32(local_miplevel);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return
                "Color32[] Texture2D.GetPixels32(Int miplevel)\r\n\r\nGet a block of pixel colors in Color32 format.\r\n\r\nmiplevel\r\n";
        }

        public GlyphTexture2DGetPixels32() : base()
        {

        }
    } // GlyphTexture2DGetPixels32()

    /// <summary>
    /// Float-colour counterpart of GetPixels32 for a whole mip level. The suffix _1 separates it
    /// from the block overload below, and both share the Texture2D/GetPixels path.
    /// </summary>
    [GlyphSupportsSocket(typeof(Color))]
    [GlyphSupportsPlug(typeof(Texture2D), typeof(int))]
    [GlyphNode("Texture2D/GetPixels", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetPixels (miplevel)")]
    public class GlyphTexture2DGetPixels_1 : GlyphOp
    {
        public UnityEngine.Texture2D _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Texture2D), true, "Texture2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


		public int local_miplevel;
        [GlyphDataSocket(typeof(int), true, "miplevel", "local_miplevel", false, true, false)]
		public GlyphDataSocket miplevelSocket;

        public UnityEngine.Color[] retValue;
        [GlyphDataPlug(typeof(UnityEngine.Color[]), "ResultGetData", true, "Color", true, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Texture2D>();

            if (miplevelSocket.isItemActive)
            {
                local_miplevel = miplevelSocket.GetData<System.Int32>();
            }

            // For a 4×2 texture at level 0, this returns 8 colours listed row by row, starting
            // from the bottom row.
            retValue = _refTarget.GetPixels(local_miplevel);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return
                "Color[] Texture2D.GetPixels(Int miplevel)\r\n\r\nGet the pixel colors from the texture.\r\n\r\nmiplevelThe mipmap level to fetch the pixels from. Defaults to zero.\r\nThe array of all pixels in the mipmap level of the texture.\r\n";
        }

        public GlyphTexture2DGetPixels_1() : base()
        {

        }
    } // GlyphTexture2DGetPixels_1()

    /// <summary>
    /// Reads a rectangular block of one mip level rather than the whole level.
    /// </summary>
    [GlyphSupportsSocket(typeof(Color))]
    [GlyphSupportsPlug(typeof(Texture2D), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int))]
    [GlyphNode("Texture2D/GetPixels", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetPixels (x, y, blockWidth, blockHeight, miplevel)")]
    public class GlyphTexture2DGetPixels_2 : GlyphOp
    {
        public UnityEngine.Texture2D _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Texture2D), true, "Texture2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


		/// <summary>
		/// Left edge of the block within the chosen mip level. Like every scalar input here, it
		/// falls back to its stored value, which is 0 on a fresh node.
		/// </summary>
		public int local_x;
        [GlyphDataSocket(typeof(int), true, "x", "local_x", false, true, false)]
		public GlyphDataSocket xSocket;

		public int local_y;
        [GlyphDataSocket(typeof(int), true, "y", "local_y", false, true, false)]
		public GlyphDataSocket ySocket;

		/// <summary>
		/// Width of the block in pixels. If blockWidth and blockHeight are both unconnected on a
		/// fresh node, both are 0 and the requested block is empty.
		/// </summary>
		public int local_blockWidth;
        [GlyphDataSocket(typeof(int), true, "blockWidth", "local_blockWidth", false, true, false)]
		public GlyphDataSocket blockWidthSocket;

		public int local_blockHeight;
        [GlyphDataSocket(typeof(int), true, "blockHeight", "local_blockHeight", false, true, false)]
		public GlyphDataSocket blockHeightSocket;

		public int local_miplevel;
        [GlyphDataSocket(typeof(int), true, "miplevel", "local_miplevel", false, true, false)]
		public GlyphDataSocket miplevelSocket;

        public UnityEngine.Color[] retValue;
        [GlyphDataPlug(typeof(UnityEngine.Color[]), "ResultGetData", true, "Color", true, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Texture2D>();

            if (xSocket.isItemActive)
            {
                local_x = xSocket.GetData<System.Int32>();
            }

            if (ySocket.isItemActive)
            {
                local_y = ySocket.GetData<System.Int32>();
            }

            if (blockWidthSocket.isItemActive)
            {
                local_blockWidth = blockWidthSocket.GetData<System.Int32>();
            }

            if (blockHeightSocket.isItemActive)
            {
                local_blockHeight = blockHeightSocket.GetData<System.Int32>();
            }

            if (miplevelSocket.isItemActive)
            {
                local_miplevel = miplevelSocket.GetData<System.Int32>();
            }

            // Example: x=2, y=1, blockWidth=4, blockHeight=3 and miplevel=0 return 4×3 = 12
            // colours covering columns 2 to 5 and rows 1 to 3.
            retValue = _refTarget.GetPixels(local_x, local_y, local_blockWidth, local_blockHeight, local_miplevel);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return
                "Color[] Texture2D.GetPixels(Int x, Int y, Int blockWidth, Int blockHeight, Int miplevel)\r\n\r\nGet a block of pixel colors.\r\n\r\nxThe x position of the pixel array to fetch.\r\nyThe y position of the pixel array to fetch.\r\nblockWidthThe width length of the pixel array to fetch.\r\nblockHeightThe height length of the pixel array to fetch.\r\nmiplevelThe mipmap level to fetch the pixels. Defaults to zero, and is\n        optional.\r\nThe array of pixels in the texture that have been selected.\r\n";
        }

        public GlyphTexture2DGetPixels_2() : base()
        {

        }
    } // GlyphTexture2DGetPixels_2()

    /// <summary>
    /// Packs several textures into the connected texture as an atlas and outputs where each one was
    /// placed.
    /// </summary>
    [GlyphSupportsSocket(typeof(Rect))]
    [GlyphSupportsPlug(typeof(Texture2D), typeof(Texture2D), typeof(int), typeof(int), typeof(bool))]
    [GlyphNode("Texture2D/PackTextures", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PackTextures (textures, padding, maximumAtlasSize, makeNoLongerReadable)")]
    public class GlyphTexture2DPackTextures : GlyphOp
    {
        /// <summary>
        /// Here the target is the atlas being written, not a source: PackTextures replaces its
        /// contents and can change its size.
        /// </summary>
        public UnityEngine.Texture2D _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Texture2D), true, "Texture2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


		/// <summary>
		/// Array input with no local_ name in its attribute. It is null until texturesSocket has
		/// been active once, and after that the last array read is reused whenever the socket is
		/// inactive.
		/// </summary>
		public UnityEngine.Texture2D[] local_textures;
        [GlyphDataSocket(typeof(UnityEngine.Texture2D[]), true, "textures", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket texturesSocket;

		public int local_padding;
        [GlyphDataSocket(typeof(int), true, "padding", "local_padding", false, true, false)]
		public GlyphDataSocket paddingSocket;

		/// <summary>
		/// Upper limit on the atlas side length in pixels, and 0 on a fresh node unless connected.
		/// </summary>
		public int local_maximumAtlasSize;
        [GlyphDataSocket(typeof(int), true, "maximumAtlasSize", "local_maximumAtlasSize", false, true, false)]
		public GlyphDataSocket maximumAtlasSizeSocket;

		public bool local_makeNoLongerReadable;
        [GlyphDataSocket(typeof(bool), true, "makeNoLongerReadable", "local_makeNoLongerReadable", false, true, false)]
		public GlyphDataSocket makeNoLongerReadableSocket;

        /// <summary>
        /// Holds one Rect per entry of local_textures, in the same order and in 0 to 1 UV space. A
        /// texture placed in the left half of the atlas gets x=0 and width=0.5.
        /// </summary>
        public UnityEngine.Rect[] retValue;
        [GlyphDataPlug(typeof(UnityEngine.Rect[]), "ResultGetData", true, "Rect", true, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Texture2D>();

            if (texturesSocket.isItemActive)
            {
                local_textures = texturesSocket.GetData<UnityEngine.Texture2D[]>();
            }

            if (paddingSocket.isItemActive)
            {
                local_padding = paddingSocket.GetData<System.Int32>();
            }

            if (maximumAtlasSizeSocket.isItemActive)
            {
                local_maximumAtlasSize = maximumAtlasSizeSocket.GetData<System.Int32>();
            }

            if (makeNoLongerReadableSocket.isItemActive)
            {
                local_makeNoLongerReadable = makeNoLongerReadableSocket.GetData<System.Boolean>();
            }

            // makeNoLongerReadable acts on the atlas here, with the same effect on later pixel
            // reads as on the Apply node.
            retValue = _refTarget.PackTextures(local_textures, local_padding, local_maximumAtlasSize, local_makeNoLongerReadable);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return
                "Rect[] Texture2D.PackTextures(Texture2D[] textures, Int padding, Int maximumAtlasSize, Bool makeNoLongerReadable)\r\n\r\nPacks multiple Textures into a texture atlas.\r\n\r\ntexturesArray of textures to pack into the atlas.\r\npaddingPadding in pixels between the packed textures.\r\nmaximumAtlasSizeMaximum size of the resulting texture.\r\nmakeNoLongerReadableShould the texture be marked as no longer readable?\r\nAn array of rectangles containing the UV coordinates in the atlas for each input texture, or null if packing fails.\r\n";
        }

        public GlyphTexture2DPackTextures() : base()
        {

        }
    } // GlyphTexture2DPackTextures()

}
