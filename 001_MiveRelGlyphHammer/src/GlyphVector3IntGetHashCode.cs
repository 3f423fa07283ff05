/*
 * Node that outputs the hash code of a Vector3Int target as an int. Execute requires the target
 * socket, copies the target into _refTarget, stores its hash in retValue and passes control on
 * through base.Execute. ResultGetData hands retValue to the result plug.
 */
#region Header

using UnityEngine;

#endregion

namespace MiveRel.GlyphHammer
{
	//<GlyphNode>
	[GlyphSupportsPlug(new[] { typeof( Vector3Int ) })]
	[GlyphSupportsSocket(new[] { typeof( int ) })]
	[GlyphNodeAttribute("Vector3Int/GetHashCode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetHashCode ()")]
	public class GlyphVector3IntGetHashCode : GlyphOp
	{
		#region Functions
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			// There is no fallback target, so an unconnected socket stops execution with an
			// exception.
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<Vector3Int>();

			// Equal vectors give equal hashes, but different vectors can share a hash, so the
			// result cannot stand in for an equality test.
			retValue =_refTarget.GetHashCode( );
			return base.Execute(addl);

		}

		[GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32")]
		public GlyphDataPlug result;
		public object ResultGetData()
		{
			return retValue;
		}


		public override string GetTooltip()
		{
			return 
@"Int Vector3Int.GetHashCode()

Gets the hash code for the Vector3Int.

The hash code of the Vector3Int.
";
		}
		#endregion

		#region Properties
		public Vector3Int _refTarget;
		[GlyphDataSocket(typeof(Vector3Int), true, "Vector3Int", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		#endregion

		#region Return Values
		public int retValue;
		#endregion //Return Values

	}//End of class


}//End of namespace
