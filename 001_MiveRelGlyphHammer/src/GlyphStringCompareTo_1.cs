/*
 * Graph node that compares a required string input with a second string using
 * String.CompareTo(string). It keeps the int result in retValue, which the result plug reads
 * through ResultGetData after Execute has run.
 */
namespace MiveRel.GlyphHammer
{

using UnityEngine;using static UnityEngine.Mathf;

	[GlyphSupportsPlug(typeof(System.String), typeof(System.String))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	[GlyphNode("String/CompareTo", functionSignature = "CompareTo (strB)")]
	public class GlyphStringCompareTo_1 : GlyphOp
	{		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
				// Without an active target socket there is no string to call CompareTo on, so this
				// throws instead.
				if (!_refTargetSocket.isItemActive)
				{					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				else
				{
					_refTarget = _refTargetSocket.GetData<System.String>();
				}				if (strBSocket.isItemActive) { local_strB = strBSocket.GetData<System.String>(); }				retValue = _refTarget.CompareTo(local_strB);
				// A null local_strB makes the result positive because any string sorts after null,
				// and "b".CompareTo("a") is also positive.
				return base.Execute(addl);
		}
		
		public System.String _refTarget;
		[GlyphDataSocket(typeof(System.String), true, "String", hasPriority=true)] 
		public GlyphDataSocket _refTargetSocket;		public System.String local_strB;
		[GlyphDataSocket(typeof(System.String), true, "strB", backingFieldName = "local_strB")] 
		public GlyphDataSocket strBSocket;		public System.Int32 retValue;
		[GlyphDataPlug(typeof(int), "ResultGetData", true)] 
		public GlyphDataPlug result;
		
		
		/// <summary>
		/// Returns the int stored by the last Execute, boxed as object.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip() { return ""; }
	}
}
