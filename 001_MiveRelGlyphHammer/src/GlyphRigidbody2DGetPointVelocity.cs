/*
 * Exposes Rigidbody2D.GetPointVelocity as a graph node giving the velocity of the body at a
 * world-space point, which for a spinning body differs from its linear velocity. Execute checks
 * the required body socket, reads the optional point and calls GetPointVelocity. It caches the
 * result for ResultGetData, which feeds the Vector2 result plug.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
// Vector2 Rigidbody2D::GetPointVelocity(Vector2 point)

	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Rigidbody2D),typeof(UnityEngine.Vector2)})] 
	[GlyphSupportsSocket(new Type[] { typeof(Vector2)})] 
	[GlyphNode("Physics/Rigidbody2D/GetPointVelocity", 100, 100, functionSignature = "GetPointVelocity (point)")]
	public class GlyphRigidbody2DGetPointVelocity : GlyphOp
	{
		// _refTarget is to be viewed by the user on the node in editor, so it can be manipulated.

		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "point", "local_point")] 
		public GlyphDataSocket pointSocket;

		[GlyphDataPlug(typeof(UnityEngine.Vector2), "ResultGetData", true, "Vector2")] 
		public GlyphDataPlug result;

		public UnityEngine.Rigidbody2D _refTarget;

		// Reused from the last run if the point socket is inactive.
		public UnityEngine.Vector2 local_point;

		public UnityEngine.Vector2 retValue;
        
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException (_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D> ();
			
			if(pointSocket.isItemActive)
			{
				local_point = pointSocket.GetData<UnityEngine.Vector2> ();
			}
			
			// The velocity is sampled when Execute runs; the plug keeps returning that snapshot
			// until the next run, even if the body has moved since.
			retValue = _refTarget.GetPointVelocity  (local_point);
			return base.Execute(addl);
		}
        
		public object ResultGetData() 
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Vector2 Rigidbody2D.GetPointVelocity(Vector2 point)\r\n\r\nThe velocity of the rigidbody at the point Point in global space.\r\n\r\npointThe global space point to calculate velocity for.\r\n";
		}
	}

}
