/*
 * Sets BoundingSphere.position inside a graph. BoundingSphere is a struct, so GetData yields a
 * copy in _refTarget, and the assignment changes only that copy. The updated sphere is published
 * through the result plug, and downstream nodes must read that plug to see the new position.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	//Glyph node specific to set .position
	[GlyphSupportsPlug(new System.Type[] { typeof(BoundingSphere), typeof(Vector3) })]
	[GlyphNode("BoundingSphere/Position", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Position_Set")]
	public class GlyphBoundingSpherePosition : GlyphOp
	{
		//op variables
		public BoundingSphere _refTarget = default(BoundingSphere);
		// Required: Execute throws before any assignment when this socket is inactive.
		[GlyphDataSocket(typeof(BoundingSphere), true, "BoundingSphere", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Returns _refTarget boxed, which holds the copy as modified by the latest Execute, or the
		// default sphere before the first run.
		public object ResultGetData() { return _refTarget; }
		// This plug is the only way the updated sphere leaves the node, because the source value
		// is never written back.
		[GlyphDataPlug(typeof(BoundingSphere), "ResultGetData", true, "BoundingSphere")]
		public GlyphDataPlug result;
		// Starts at the zero vector and keeps the last value read.
		public Vector3 local_position = default(Vector3);
		// Named as the backing field for this socket.
		[GlyphDataSocket(typeof(Vector3), true, "position", "local_position", false, true, false)]
		public GlyphDataSocket positionSocket;
		//execute
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Throw an exception if a required data plug is missing
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			//Get the variable data
			_refTarget =_refTargetSocket.GetData<BoundingSphere>();
			// When the socket is inactive, the previously read position, or the zero vector, is
			// applied.
			if (positionSocket.isItemActive)
				local_position = positionSocket.GetData<Vector3>();
			//flow
			_refTarget.position = local_position;
			// The copy is updated before flow continues, so the result plug gives the new position
			// downstream.
			return base.Execute(addl);
		}
		//code tooltip
		public override string GetTooltip()
		{
			// Fixed text describing the property, not the node's current values.
			return "position\r\n\r\nThe position of the center of the BoundingSphere.\r\n\r\n";
		}
	}
}
