/*
 * Node that tests a Vector3Int target against an arbitrary object. Execute requires the target
 * socket, copies the target into _refTarget, reads other when it is connected, stores the
 * comparison in retValue and passes control on through base.Execute. The result plug reads
 * retValue through ResultGetData.
 */
#region Header

using UnityEngine;

#endregion

namespace MiveRel.GlyphHammer
{
	//<GlyphNode>
	[GlyphSupportsPlug(new[] { typeof( Vector3Int ), typeof( object ) })]
	[GlyphSupportsSocket(new[] { typeof( bool ) })]
	[GlyphNodeAttribute("Vector3Int/Equals", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Equals (other)")]
	public class GlyphVector3IntEquals : GlyphOp
	{
		#region Functions
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			// Without a target there is nothing to compare, so execution stops with an exception.
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<Vector3Int>();

			if(otherSocket.isItemActive)
			{
				local_other = otherSocket.GetData<object>();
			}

			// This calls the object overload: a boxed Vector3Int with the same three components
			// gives true, and null or a value of another type gives false.
			retValue =_refTarget.Equals( local_other);
			return base.Execute(addl);

		}

		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean")]
		public GlyphDataPlug result;
		public object ResultGetData()
		{
			return retValue;
		}


		public override string GetTooltip()
		{
			return 
@"Bool Vector3Int.Equals(Object other)

Returns true if the objects are equal.

other
";
		}
		#endregion

		#region Properties
		public Vector3Int _refTarget;
		[GlyphDataSocket(typeof(Vector3Int), true, "Vector3Int", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		public object local_other;
		[GlyphDataSocket(typeof(object), true, "other")]
		public GlyphDataSocket otherSocket;

		#endregion

		#region Return Values
		public bool retValue;
		#endregion //Return Values

	}//End of class


}//End of namespace
