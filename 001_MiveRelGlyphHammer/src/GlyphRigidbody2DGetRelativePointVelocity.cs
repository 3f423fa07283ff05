/*
 * Exposes Rigidbody2D.GetRelativePointVelocity as a graph node: it takes a point in the body's
 * local space and returns the body's velocity at that point. Execute validates the required body
 * socket, reads the point when its socket is active and calls the method. It holds the result in
 * retValue, and ResultGetData returns that held value to the result plug.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
// Vector2 Rigidbody2D::GetRelativePointVelocity(Vector2 relativePoint)

	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Rigidbody2D),typeof(UnityEngine.Vector2)})] 
	[GlyphSupportsSocket(new Type[] { typeof(Vector2)})] 
	[GlyphNode("Physics/Rigidbody2D/GetRelativePointVelocity", 100, 100, functionSignature = "GetRelativePointVelocity (relativePoint)")]
	public class GlyphRigidbody2DGetRelativePointVelocity : GlyphOp
	{
		// _refTarget is to be viewed by the user on the node in editor, so it can be manipulated.

		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "relativePoint", "local_relativePoint")] 
		public GlyphDataSocket relativePointSocket;

		[GlyphDataPlug(typeof(UnityEngine.Vector2), "ResultGetData", true, "Vector2")] 
		public GlyphDataPlug result;

		public UnityEngine.Rigidbody2D _refTarget;

		// Left unchanged when its socket is inactive, so a value set by an earlier run is used
		// again.
		public UnityEngine.Vector2 local_relativePoint;

		public UnityEngine.Vector2 retValue;
        
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException (_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D> ();
			
			if(relativePointSocket.isItemActive)
			{
				local_relativePoint = relativePointSocket.GetData<UnityEngine.Vector2> ();
			}
			
			// As with the other result nodes, the value is a snapshot taken here and is not
			// refreshed when the plug is read later.
			retValue = _refTarget.GetRelativePointVelocity  (local_relativePoint);
			return base.Execute(addl);
		}
        
		public object ResultGetData() 
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Vector2 Rigidbody2D.GetRelativePointVelocity(Vector2 relativePoint)\r\n\r\nThe velocity of the rigidbody at the point Point in local space.\r\n\r\nrelativePointThe local space point to calculate velocity for.\r\n";
		}
	}

}
