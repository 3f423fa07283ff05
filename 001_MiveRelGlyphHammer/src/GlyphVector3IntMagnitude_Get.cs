/*
 * Node that reports the length of a Vector3Int as a float. It does no Execute work. Each read of
 * the magnitude plug calls magnitude_GetData, which fetches the target, copies it into _refTarget
 * and returns its magnitude.
 */
#region Header

using UnityEngine;

#endregion

namespace MiveRel.GlyphHammer
{
	//<GlyphNode>
	[GlyphSupportsPlug(new[] { typeof( Vector3Int ) })]
	[GlyphSupportsSocket(new[] { typeof( float ) })]
	[GlyphNodeAttribute("Vector3Int/Magnitude", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Magnitude_Get")]
	public class GlyphVector3IntMagnitude_Get : GlyphNoOp
	{
		#region Functions
		[GlyphDataPlug(typeof(float), "magnitude_GetData", true, "magnitude")]
		public GlyphDataPlug magnitudePlug;
		public object magnitude_GetData()
		{
			// The value is computed only when the plug is read, so an unconnected target throws at
			// that point.
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<Vector3Int>();

			// Example: (3, 4, 0) gives 5.
			return _refTarget.magnitude;
		}


		public override string GetTooltip()
		{
			return 
@"magnitude

Returns the length of this vector (Read Only).

";
		}
		#endregion

		#region Properties
		public Vector3Int _refTarget;
		[GlyphDataSocket(typeof(Vector3Int), true, "Vector3Int", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		#endregion

		#region Return Values
		#endregion //Return Values

	}//End of class


}//End of namespace
