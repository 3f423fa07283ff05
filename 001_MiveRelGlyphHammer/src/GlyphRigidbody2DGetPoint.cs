/*
 * Exposes Rigidbody2D.GetPoint as a graph node that turns a world-space point into the body's
 * local space. Execute requires the body socket, takes the point from its socket when active,
 * calls GetPoint and caches the Vector2 in retValue. ResultGetData, named in the result plug's
 * attribute, returns that cached value boxed as object.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
// Vector2 Rigidbody2D::GetPoint(Vector2 point)

	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Rigidbody2D),typeof(UnityEngine.Vector2)})] 
	[GlyphSupportsSocket(new Type[] { typeof(Vector2)})] 
	[GlyphNode("Physics/Rigidbody2D/GetPoint", 100, 100, functionSignature = "GetPoint (point)")]
	public class GlyphRigidbody2DGetPoint : GlyphOp
	{
		// _refTarget is to be viewed by the user on the node in editor, so it can be manipulated.

		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "point", "local_point")] 
		public GlyphDataSocket pointSocket;

		[GlyphDataPlug(typeof(UnityEngine.Vector2), "ResultGetData", true, "Vector2")] 
		public GlyphDataPlug result;

		public UnityEngine.Rigidbody2D _refTarget;

		// The socket attribute refers to this field by the string "local_point", so renaming it
		// means updating the attribute too. When the socket is inactive, the point from the last
		// run is used again.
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
			
			retValue = _refTarget.GetPoint  (local_point);
			return base.Execute(addl);
		}
        
		public object ResultGetData() 
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Vector2 Rigidbody2D.GetPoint(Vector2 point)\r\n\r\nGet a local space point given the point point in rigidBody global space.\r\n\r\npointThe global space point to transform into local space.\r\n";
		}
	}

}
