/*
 * Graph node that compares a required string input with an object input using String.CompareTo.
 * Execute loads the inputs into fields, stores the int in retValue and then calls the base op, and
 * ResultGetData later returns that stored value.
 */
namespace MiveRel.GlyphHammer
{

using UnityEngine;using static UnityEngine.Mathf;

	[GlyphSupportsPlug(typeof(System.String), typeof(System.Object))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	[GlyphNode("String/CompareTo", functionSignature = "CompareTo (value)")]
	public class GlyphStringCompareTo : GlyphOp
	{		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
				// An inactive target socket throws here, so the comparison never runs without a
				// target string.
				if (!_refTargetSocket.isItemActive)
				{					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				else
				{
					_refTarget = _refTargetSocket.GetData<System.String>();
				}				if (valueSocket.isItemActive) { local_value = valueSocket.GetData<System.Object>(); }				retValue = _refTarget.CompareTo(local_value);
				// An inactive value socket leaves local_value as it was, and a null local_value
				// makes CompareTo return 1.
				return base.Execute(addl);
		}
		
		public System.String _refTarget;
		[GlyphDataSocket(typeof(System.String), true, "String", hasPriority=true)] 
		public GlyphDataSocket _refTargetSocket;		public System.Object local_value;
		[GlyphDataSocket(typeof(System.Object), true, "value")] 
		public GlyphDataSocket valueSocket;		public System.Int32 retValue;
		[GlyphDataPlug(typeof(int), "ResultGetData", true)] 
		public GlyphDataPlug result;
		
		
		/// <summary>
		/// Boxes the int from the most recent Execute, which is 0 before any run.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip() { return ""; }
	}
}
