/*
 * Node that formats a Vector3 target as text using the format input. Execute requires the target
 * socket, copies the target into _refTarget, reads format when it is connected, stores the text in
 * retValue and passes control on through base.Execute. The result plug reads retValue through
 * ResultGetData.
 */
#region Header

using UnityEngine;

#endregion

namespace MiveRel.GlyphHammer
{
	//<GlyphNode>
	[GlyphSupportsPlug(new[] { typeof( Vector3 ), typeof( string ) })]
	[GlyphSupportsSocket(new[] { typeof( string ) })]
	[GlyphNodeAttribute("Vector3/ToString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToString (format)")]
	public class GlyphVector3ToString_1 : GlyphOp
	{
		#region Functions
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			// An unconnected target stops execution with an exception, while the format input has
			// no such check.
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<Vector3>();

			// When format is not connected, local_format keeps whatever it held before.
			if(formatSocket.isItemActive)
			{
				local_format = formatSocket.GetData<string>();
			}

			// The format is applied to each component as a numeric format, so "F2" shows every
			// component with two decimals.
			retValue =_refTarget.ToString( local_format);
			return base.Execute(addl);

		}

		[GlyphDataPlug(typeof(string), "ResultGetData", true, "String")]
		public GlyphDataPlug result;
		public object ResultGetData()
		{
			return retValue;
		}


		public override string GetTooltip()
		{
			return 
@"String Vector3.ToString(String format)

Returns a nicely formatted string for this vector.

format
";
		}
		#endregion

		#region Properties
		public Vector3 _refTarget;
		[GlyphDataSocket(typeof(Vector3), true, "Vector3", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		public string local_format;
		[GlyphDataSocket(typeof(string), true, "format", "local_format", false)]
		public GlyphDataSocket formatSocket;

		#endregion

		#region Return Values
		public string retValue;
		#endregion //Return Values

	}//End of class


}//End of namespace
