/*
 * Reads all pixel colors of one cubemap face at a chosen mip level as an execution node. Execute
 * validates the target socket, refreshes face and mip level from active sockets, and stores the
 * array from GetPixels in retValue. ResultGetData hands out that same array until the next run
 * replaces it.
 */
using System.Linq;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Cubemap/GetPixels", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="GetPixels (face, miplevel)")]
	[GlyphSupportsPlug(typeof(UnityEngine.Cubemap), typeof(UnityEngine.CubemapFace), typeof(int))]
	[GlyphSupportsSocket(typeof(UnityEngine.Color))]
	public class GlyphCubemapGetPixels : GlyphOp
	{
		public UnityEngine.Cubemap _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Cubemap), true, "Cubemap", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public UnityEngine.CubemapFace local_face;
		[GlyphDataSocket(typeof(UnityEngine.CubemapFace), true, "face", "local_face", false, true, false)]
		public GlyphDataSocket faceSocket;
		/// <summary>
		/// Mip level 0 is full resolution, and each level halves the edge, so a 64-pixel face at
		/// level 1 yields 32 × 32 = 1024 colors.
		/// </summary>
		public int local_miplevel;
		[GlyphDataSocket(typeof(int), true, "miplevel", "local_miplevel", false, true, false)]
		public GlyphDataSocket miplevelSocket;
		public UnityEngine.Color[] retValue;
		[GlyphDataPlug(typeof(UnityEngine.Color[]), "ResultGetData", true, "Color", true, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if( _refTargetSocket.isItemActive == false ) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Cubemap>();
			if( faceSocket.isItemActive ) local_face = (UnityEngine.CubemapFace)faceSocket.GetData<UnityEngine.CubemapFace>();
			if( miplevelSocket.isItemActive ) local_miplevel = (int)miplevelSocket.GetData<int>();
			retValue = (UnityEngine.Color[])_refTarget.GetPixels(local_face, local_miplevel);
			return base.Execute(addl);
		}

		public object ResultGetData()
		{
			// Returns the array reference itself, which is null before the first Execute, so
			// changes a consumer makes to it show up in later reads.
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Color[] Cubemap.GetPixels(CubemapFace face, Int miplevel)\r\n\r\nReturns pixel colors of a cubemap face.\r\n\r\nfaceThe face from which pixel data is taken.\r\nmiplevelMipmap level for the chosen face.\r\n";
		}
	}
}
