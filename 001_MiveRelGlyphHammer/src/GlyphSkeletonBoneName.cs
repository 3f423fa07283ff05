/*
 * Graph node that sets the name string of a SkeletonBone and passes the changed bone on. Execute
 * requires the bone socket, copies the bone into _refTarget, takes the name from its socket when
 * that socket is active, assigns it and then calls base.Execute. ResultGetData gives _refTarget to
 * the result plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

	[GlyphSupportsPlug(new System.Type[] { typeof(SkeletonBone), typeof(string) })]
	[GlyphNode("Animation/SkeletonBone/Name", functionSignature = "Name_Set", width = 100)]
	public class GlyphSkeletonBoneName : GlyphOp
	{
		public SkeletonBone _refTarget;
		[GlyphDataSocket(typeof(SkeletonBone), true, "SkeletonBone", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(SkeletonBone), "ResultGetData", true, "SkeletonBone")]
		public GlyphDataPlug result;
		public string local_name;
		[GlyphDataSocket(typeof(string), true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The SkeletonBone input is required; GlyphInvalidDataException is thrown before
            // anything is assigned.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<SkeletonBone>();

			if (nameSocket.isItemActive)
			{
				local_name = nameSocket.GetData<string>();
			}
			// SkeletonBone is a struct, so this renames only the node's copy, which downstream
			// nodes read from the result plug.
			_refTarget.name = local_name;
			return base.Execute(addl);
		}
		public override string GetTooltip() { return @"name

The name of the Transform mapped to the bone.

"; }
	}
}
