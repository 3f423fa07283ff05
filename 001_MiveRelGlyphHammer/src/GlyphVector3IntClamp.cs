/*
 * Node that clamps a Vector3Int target into the box set by min and max, one component at a time.
 * Execute requires the target socket, copies the target into _refTarget, reads min and max when
 * they are connected, clamps _refTarget in place and passes control on through base.Execute. The
 * result plug returns _refTarget through ResultGetData.
 */
#region Header

using UnityEngine;

#endregion

namespace MiveRel.GlyphHammer
{
	//<GlyphNode>
	[GlyphSupportsPlug(new[] { typeof( Vector3Int ), typeof( Vector3Int ), typeof( Vector3Int ) })]
	[GlyphNodeAttribute("Vector3Int/Clamp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Clamp (min, max)")]
	public class GlyphVector3IntClamp : GlyphOp
	{
		#region Functions
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			// The target has no fallback value, so an unconnected target stops execution with an
			// exception.
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<Vector3Int>();

			if(minSocket.isItemActive)
			{
				local_min = minSocket.GetData<Vector3Int>();
			}

			// An unconnected min or max keeps its earlier value, which starts as (0, 0, 0).
			if(maxSocket.isItemActive)
			{
				local_max = maxSocket.GetData<Vector3Int>();
			}

			// Clamp changes the field it is called on. Example: (5, -3, 2) with min (0, 0, 0) and
			// max (4, 4, 4) becomes (4, 0, 2).
			_refTarget.Clamp( local_min, local_max);
			return base.Execute(addl);

		}


		public override string GetTooltip()
		{
			return 
@"Void Vector3Int.Clamp(Vector3Int min, Vector3Int max)

Clamps the Vector3Int to the bounds given by min and max.

min
max
";
		}
		#endregion

		#region Properties
		// This holds the clamped result after Execute. The result plug exposes it.
		public Vector3Int _refTarget;
		[GlyphDataSocket(typeof(Vector3Int), true, "Vector3Int", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(Vector3Int), "ResultGetData", true, "Vector3Int")]
		public GlyphDataPlug result;

		public Vector3Int local_min;
		[GlyphDataSocket(typeof(Vector3Int), true, "min")]
		public GlyphDataSocket minSocket;

		public Vector3Int local_max;
		[GlyphDataSocket(typeof(Vector3Int), true, "max")]
		public GlyphDataSocket maxSocket;

		#endregion

		#region Return Values
		#endregion //Return Values

	}//End of class


}//End of namespace
