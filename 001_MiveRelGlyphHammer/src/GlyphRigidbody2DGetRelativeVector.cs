/*
 * Exposes Rigidbody2D.GetRelativeVector as a graph node that rotates a direction from the body's
 * local space into world space. Execute fails with GlyphInvalidDataException if the body socket is
 * inactive, then reads the optional vector and transforms it. It keeps the result in retValue for
 * ResultGetData, the method the result plug is bound to by name.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
// Vector2 Rigidbody2D::GetRelativeVector(Vector2 relativeVector)

	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Rigidbody2D),typeof(UnityEngine.Vector2)})] 
	[GlyphSupportsSocket(new Type[] { typeof(Vector2)})] 
	[GlyphNode("Physics/Rigidbody2D/GetRelativeVector", 100, 100, functionSignature = "GetRelativeVector (relativeVector)")]
	public class GlyphRigidbody2DGetRelativeVector : GlyphOp
	{
		// _refTarget is to be viewed by the user on the node in editor, so it can be manipulated.

		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "relativeVector", "local_relativeVector")] 
		public GlyphDataSocket relativeVectorSocket;

		[GlyphDataPlug(typeof(UnityEngine.Vector2), "ResultGetData", true, "Vector2")] 
		public GlyphDataPlug result;

		public UnityEngine.Rigidbody2D _refTarget;

		// Reused from the previous run when its socket is inactive.
		public UnityEngine.Vector2 local_relativeVector;

		public UnityEngine.Vector2 retValue;
        
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException (_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D> ();
			
			if(relativeVectorSocket.isItemActive)
			{
				local_relativeVector = relativeVectorSocket.GetData<UnityEngine.Vector2> ();
			}
			
			// Unlike GetRelativePoint, only rotation is applied, not the body's position: on a
			// body rotated 90 degrees, local (1,0) comes out as roughly (0,1), wherever the body
			// sits.
			retValue = _refTarget.GetRelativeVector  (local_relativeVector);
			return base.Execute(addl);
		}
        
		public object ResultGetData() 
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Vector2 Rigidbody2D.GetRelativeVector(Vector2 relativeVector)\r\n\r\nGet a global space vector given the vector relativeVector in rigidBody local space.\r\n\r\nrelativeVectorThe local space vector to transform into a global space vector.\r\n";
		}
	}

}
