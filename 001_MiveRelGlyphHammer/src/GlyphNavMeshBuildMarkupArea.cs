/*
 * Assigns the area of a NavMeshBuildMarkup value and outputs the updated markup. The markup must
 * arrive through an active socket or GlyphInvalidDataException is thrown. The area comes from its
 * own socket when active and is written into _refTarget, and ResultGetData returns that modified
 * copy.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AI.NavMeshBuildMarkup), typeof(int)})]
	[GlyphNode("Navigation/NavMeshBuildMarkup/Area", (byte)100, (byte)100, (byte)0, (byte)8, (byte)0, (byte)20, (byte)0, false, false, false, true, null, functionSignature = "Area_Set")]
	public class GlyphNavMeshBuildMarkupArea : GlyphOp
	{

		public UnityEngine.AI.NavMeshBuildMarkup _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildMarkup), true, "NavMeshBuildMarkup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.AI.NavMeshBuildMarkup), "ResultGetData", true, "NavMeshBuildMarkup")]
		public GlyphDataPlug result;

		// Reused when the area socket is inactive, and 0 unless set earlier. The markup is a
		// struct, so only the copy exposed by ResultGetData carries the new area.
		public int local_area;

		[GlyphDataSocket(typeof(int), true, "area", "local_area", false, true, false)]
		public GlyphDataSocket areaSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
		
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildMarkup>();
			}
			else {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			if (areaSocket.isItemActive) {
				local_area = areaSocket.GetData<int>();
			}

			_refTarget.area = local_area;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"area

The area type to use when override area is enabled.

";
		}

	}
}
