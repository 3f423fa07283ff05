/*
 * Passes a world bounds and a subdivision count from the node's sockets to
 * Physics.RebuildBroadphaseRegions each time the node executes, then continues through the base
 * GlyphOp execution. Each input is read from its socket only when that socket is active; otherwise
 * the value stored in the matching field by an earlier run, or its default, is used.
 */
using gs = MiveRel.GlyphHammer;
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// void Physics.RebuildBroadphaseRegions(Bounds worldBounds, int subdivisions)
    /// 
    /// Rebuild the broadphase interest regions as well as set the world boundaries.
    /// 
    /// worldBoundsBoundaries of the physics world.
    /// subdivisionsHow many cells to create along x and z axis.
    /// </summary>
    [gs.GlyphSupportsPlug(new Type[] { typeof(Bounds), typeof(int) })]
	[gs.GlyphNode("Physics/Physics/RebuildBroadphaseRegions", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="RebuildBroadphaseRegions (worldBounds, subdivisions)")]
	public class GlyphPhysicsRebuildBroadphaseRegions:GlyphOp
	{
		// Stays as default(Bounds), with zero center and size, until an active socket supplies a
		// value.
		public Bounds local_worldBounds;
		[gs.GlyphDataSocket(typeof(Bounds), true, "worldBounds", (string)null, false, true, false)]
		public GlyphDataSocket worldBoundsSocket;
		// Stays zero until set; the tooltip describes it as the cell count along the x and z axes.
		public int local_subdivisions;
		[gs.GlyphDataSocket(typeof(int), true, "subdivisions", "local_subdivisions", false, true, false)]
		public GlyphDataSocket subdivisionsSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
 			if (worldBoundsSocket.isItemActive)
			{
				local_worldBounds = worldBoundsSocket.GetData<Bounds>();
			}
			if (subdivisionsSocket.isItemActive)
			{
				local_subdivisions = subdivisionsSocket.GetData<int>();
			}
 			// Runs before base.Execute, so the rebuild has already happened when execution moves
 			// on.
 			Physics.RebuildBroadphaseRegions(local_worldBounds, local_subdivisions);
 			return base.Execute(addl);
        }
		public override string GetTooltip()
		{
			return "Void Physics.RebuildBroadphaseRegions(Bounds worldBounds, Int subdivisions)\r\n"+
			"\r\n"+
			"Rebuild the broadphase interest regions as well as set the world boundaries.\r\n"+
			"\r\n"+
			"worldBoundsBoundaries of the physics world.\r\n"+
			"subdivisionsHow many cells to create along x and z axis.\r\n"+
			""
			;
		}
    }
}
