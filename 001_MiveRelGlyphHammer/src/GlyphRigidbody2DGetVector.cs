/*
 * Exposes Rigidbody2D.GetVector as a graph node that rotates a world-space direction into the
 * body's local space, the inverse of GetRelativeVector. Execute requires the body socket, reads
 * the vector when its socket is active and converts it. It caches the result in retValue for
 * ResultGetData and the result plug.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
// Vector2 Rigidbody2D::GetVector(Vector2 vector)

	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Rigidbody2D),typeof(UnityEngine.Vector2)})] 
	[GlyphSupportsSocket(new Type[] { typeof(Vector2)})] 
	[GlyphNode("Physics/Rigidbody2D/GetVector", 100, 100, functionSignature = "GetVector (vector)")]
	public class GlyphRigidbody2DGetVector : GlyphOp
	{
		// _refTarget is to be viewed by the user on the node in editor, so it can be manipulated.

		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "vector", "local_vector")] 
		public GlyphDataSocket vectorSocket;

		[GlyphDataPlug(typeof(UnityEngine.Vector2), "ResultGetData", true, "Vector2")] 
		public GlyphDataPlug result;

		public UnityEngine.Rigidbody2D _refTarget;

		// Holds its last value when the vector socket is inactive, so an unconnected input repeats
		// the previous input.
		public UnityEngine.Vector2 local_vector;

		public UnityEngine.Vector2 retValue;
        
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException (_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D> ();
			
			if(vectorSocket.isItemActive)
			{
				local_vector = vectorSocket.GetData<UnityEngine.Vector2> ();
			}
			
			// Position plays no part: on a body rotated 90 degrees, world (0,1) becomes roughly
			// local (1,0).
			retValue = _refTarget.GetVector  (local_vector);
			return base.Execute(addl);
		}
        
		public object ResultGetData() 
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Vector2 Rigidbody2D.GetVector(Vector2 vector)\r\n\r\nGet a local space vector given the vector vector in rigidBody global space.\r\n\r\nvectorThe global space vector to transform into a local space vector.\r\n";
		}
	}

}
