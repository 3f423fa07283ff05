/*
 * Exposes Rigidbody2D.GetRelativePoint as a graph node, the inverse of GetPoint: it maps a point
 * given in the body's local space into world space. Execute throws GlyphInvalidDataException when
 * the body socket is inactive. Otherwise it reads the optional point, converts it and stores the
 * result in retValue, which ResultGetData returns for the result plug.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
// Vector2 Rigidbody2D::GetRelativePoint(Vector2 relativePoint)

	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Rigidbody2D),typeof(UnityEngine.Vector2)})] 
	[GlyphSupportsSocket(new Type[] { typeof(Vector2)})] 
	[GlyphNode("Physics/Rigidbody2D/GetRelativePoint", 100, 100, functionSignature = "GetRelativePoint (relativePoint)")]
	public class GlyphRigidbody2DGetRelativePoint : GlyphOp
	{
		// _refTarget is to be viewed by the user on the node in editor, so it can be manipulated.

		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "relativePoint", "local_relativePoint")] 
		public GlyphDataSocket relativePointSocket;

		[GlyphDataPlug(typeof(UnityEngine.Vector2), "ResultGetData", true, "Vector2")] 
		public GlyphDataPlug result;

		public UnityEngine.Rigidbody2D _refTarget;

		// Keeps its previous value when its socket is inactive; if it holds (0,0), the result is
		// the world position of the body's own origin.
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
			
			// Computed from the body's pose at this moment.
			retValue = _refTarget.GetRelativePoint  (local_relativePoint);
			return base.Execute(addl);
		}
        
		public object ResultGetData() 
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Vector2 Rigidbody2D.GetRelativePoint(Vector2 relativePoint)\r\n\r\nGet a global space point given the point relativePoint in rigidBody local space.\r\n\r\nrelativePointThe local space point to transform into global space.\r\n";
		}
	}

}
