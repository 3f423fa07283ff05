/*
 * Creates a Cubemap around an externally made native texture through the static
 * Cubemap.CreateExternalTexture, so the node has no target socket. Execute refreshes size, format,
 * mipmap flag and native pointer from whichever sockets are active. It builds the cubemap into
 * retValue and then returns base.Execute. The result plug reads retValue through ResultGetData, so
 * downstream nodes see the cubemap from the most recent Execute, or null before the first.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Cubemap/CreateExternalTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="CreateExternalTexture (size, format, mipmap, nativeTex)")]
	[GlyphSupportsPlug(typeof(int), typeof(UnityEngine.TextureFormat), typeof(bool), typeof(System.IntPtr))]
	[GlyphSupportsSocket(typeof(UnityEngine.Cubemap))]
	public class GlyphCubemapCreateExternalTexture : GlyphOp
	{
		/// <summary>
		/// Edge length of every face, since Unity cubemap faces are square; an inactive socket
		/// leaves the stored value, which is 0 on a fresh node.
		/// </summary>
		public int local_size;
		[GlyphDataSocket(typeof(int), true, "size", "local_size", false, true, false)]
		public GlyphDataSocket sizeSocket;
		public UnityEngine.TextureFormat local_format;
		[GlyphDataSocket(typeof(UnityEngine.TextureFormat), true, "format", "local_format", false, true, false)]
		public GlyphDataSocket formatSocket;
		public bool local_mipmap;
		[GlyphDataSocket(typeof(bool), true, "mipmap", "local_mipmap", false, true, false)]
		public GlyphDataSocket mipmapSocket;
		public System.IntPtr local_nativeTex;
		[GlyphDataSocket(typeof(System.IntPtr), true, "nativeTex", "local_nativeTex", false, true, false)]
		public GlyphDataSocket nativeTexSocket;
		public UnityEngine.Cubemap retValue;
		[GlyphDataPlug(typeof(UnityEngine.Cubemap), "ResultGetData", true, "Cubemap", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if( sizeSocket.isItemActive ) local_size = (int)sizeSocket.GetData<int>();
			if( formatSocket.isItemActive ) local_format = (UnityEngine.TextureFormat)formatSocket.GetData<UnityEngine.TextureFormat>();
			if( mipmapSocket.isItemActive ) local_mipmap = (bool)mipmapSocket.GetData<bool>();
			if( nativeTexSocket.isItemActive ) local_nativeTex = (System.IntPtr)nativeTexSocket.GetData<System.IntPtr>();
			// Each Execute replaces retValue with a new cubemap object, and this node drops its
			// reference to the previous one.
			retValue = (UnityEngine.Cubemap)UnityEngine.Cubemap.CreateExternalTexture(local_size, local_format, local_mipmap, local_nativeTex);
			return base.Execute(addl);
		}

		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Cubemap Cubemap.CreateExternalTexture(Int size, TextureFormat format, Bool mipmap, IntPtr nativeTex)\r\n\r\nCreates a Unity cubemap out of externally created native cubemap object.\r\n\r\nsizeThe width and height of each face of the cubemap should be the same.\r\nformatFormat of underlying cubemap object.\r\nmipmapDoes the cubemap have mipmaps?\r\nnativeTexNative cubemap texture object.\r\n";
		}
	}
}
