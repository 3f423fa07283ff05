/*
 * Reads one pixel color from a cubemap face as an execution node. Execute requires an active
 * cubemap socket, refreshes face and coordinates from active sockets, and stores the result of
 * GetPixel in retValue. The Color plug returns that stored value through ResultGetData until the
 * next run.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Cubemap/GetPixel", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="GetPixel (face, x, y)")]
	[GlyphSupportsPlug(typeof(UnityEngine.Cubemap), typeof(UnityEngine.CubemapFace), typeof(int), typeof(int))]
	[GlyphSupportsSocket(typeof(UnityEngine.Color))]
	public class GlyphCubemapGetPixel : GlyphOp
	{
		public UnityEngine.Cubemap _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Cubemap), true, "Cubemap", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public UnityEngine.CubemapFace local_face;
		[GlyphDataSocket(typeof(UnityEngine.CubemapFace), true, "face", "local_face", false, true, false)]
		public GlyphDataSocket faceSocket;
		/// <summary>
		/// Coordinates are texel indices within the chosen face. With the x and y sockets inactive
		/// on a fresh node, both are 0, so the texel at (0, 0) of local_face is read.
		/// </summary>
		public int local_x;
		[GlyphDataSocket(typeof(int), true, "x", "local_x", false, true, false)]
		public GlyphDataSocket xSocket;
		public int local_y;
		[GlyphDataSocket(typeof(int), true, "y", "local_y", false, true, false)]
		public GlyphDataSocket ySocket;
		public UnityEngine.Color retValue;
		[GlyphDataPlug(typeof(UnityEngine.Color), "ResultGetData", true, "Color", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if( _refTargetSocket.isItemActive == false ) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Cubemap>();
			if( faceSocket.isItemActive ) local_face = (UnityEngine.CubemapFace)faceSocket.GetData<UnityEngine.CubemapFace>();
			if( xSocket.isItemActive ) local_x = (int)xSocket.GetData<int>();
			if( ySocket.isItemActive ) local_y = (int)ySocket.GetData<int>();
			retValue = (UnityEngine.Color)_refTarget.GetPixel(local_face, local_x, local_y);
			return base.Execute(addl);
		}

		/// <summary>
		/// Returns the Color from the last Execute; before any run it is default(Color), with all
		/// components zero.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Color Cubemap.GetPixel(CubemapFace face, Int x, Int y)\r\n\r\nReturns pixel color at coordinates (face, x, y).\r\n\r\nface\r\nx\r\ny\r\n";
		}
	}
}
