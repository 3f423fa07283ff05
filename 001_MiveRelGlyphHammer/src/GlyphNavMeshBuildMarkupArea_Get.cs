/*
 * Reads the area field of a NavMeshBuildMarkup value as an int data output. area_GetData,
 * referenced by the plug attribute, takes the markup from its socket on each call and throws
 * GlyphInvalidDataException when that socket is inactive. Otherwise it returns the area boxed as
 * object.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AI.NavMeshBuildMarkup)})]
	[GlyphSupportsSocket(new Type[] { typeof(int)})]
	[GlyphNode("Navigation/NavMeshBuildMarkup/Area", (byte)100, (byte)100, (byte)0, (byte)8, (byte)0, (byte)20, (byte)0, false, false, false, true, null, functionSignature = "Area_Get")]
	public class GlyphNavMeshBuildMarkupArea_Get : GlyphNoOp
	{

		public UnityEngine.AI.NavMeshBuildMarkup _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildMarkup), true, "NavMeshBuildMarkup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(int), "area_GetData", true, "area", false, false)]
		public GlyphDataPlug areaPlug;

		public object area_GetData()
		{
		
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildMarkup>();
			}
			else {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			// The int is returned as is, with no range check here.
			return _refTarget.area;
		}

		public override string GetTooltip()
		{
			return @"area

The area type to use when override area is enabled.

";
		}

	}
}
