/*
 * Transforms a plane by an input matrix: Execute requires the matrix socket, reads the plane when
 * its socket is active, stores Unity's transformed plane in retValue, and ResultGetData returns
 * it.
 */
using UnityEngine;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Matrix4x4), typeof(Plane))]
	[GlyphSupportsSocket(typeof(Plane))]
	[GlyphNode("Matrix4x4/TransformPlane", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TransformPlane (plane)")]
	public class GlyphMatrix4x4TransformPlane : GlyphOp
	{
		//_refTarget
		public Matrix4x4 _refTarget;
		[GlyphDataSocket(typeof(Matrix4x4), true, "Matrix4x4", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		//plane
		public Plane local_plane;
		[GlyphDataSocket(typeof(Plane), true, "plane")]
		public GlyphDataSocket planeSocket;

		//Plane
		public Plane retValue;
		[GlyphDataPlug(typeof(Plane), "ResultGetData", true, "Plane")]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			// Without an active matrix input the node throws GlyphInvalidDataException and
			// retValue keeps its last result.
			if(!_refTargetSocket.isItemActive)
			{ throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<Matrix4x4>();

			//plane
			if(planeSocket.isItemActive)
			{ local_plane = planeSocket.GetData<Plane>();}


			// The source plane and _refTarget are left unchanged, and only retValue gets the new
			// plane; a translation by (0, 2, 0) moves a plane with normal (0, 1, 0) and distance 0
			// to distance -2.
			retValue = _refTarget.TransformPlane(local_plane);

			return base.Execute(addl);
		}

		public object ResultGetData() { return retValue; }

		public override string GetTooltip()
		{ 
			return "Plane Matrix4x4.TransformPlane(Plane plane)\r\n\r\nReturns a plane that is transformed in space.\r\n\r\nplane\r\n";
		}
	}
}
