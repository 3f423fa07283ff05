/*
 * Graph node that outputs the name string of a SkeletonBone input. name_GetData runs on each read
 * of the plug: it requires the bone socket, stores the bone in _refTarget and returns its name.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

	[GlyphSupportsPlug(new System.Type[] { typeof(SkeletonBone) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(string) })]
	[GlyphNode("Animation/SkeletonBone/Name", functionSignature = "Name_Get", width = 100)]
	public class GlyphSkeletonBoneName_Get : GlyphNoOp
	{
		public SkeletonBone _refTarget;
		[GlyphDataSocket(typeof(SkeletonBone), true, "SkeletonBone", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(string), "name_GetData", true, "name", false)]
		public GlyphDataPlug namePlug;

		public object name_GetData()
		{
			// Throws GlyphInvalidDataException when the bone socket is inactive.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<SkeletonBone>();
			
				return _refTarget.name;
		}

		public override string GetTooltip() { return @"name

The name of the Transform mapped to the bone.

"; }
	}
}
