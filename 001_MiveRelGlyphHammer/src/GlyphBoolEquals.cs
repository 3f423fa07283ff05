/*
 * Tests the bool from the priority "Boolean" socket for equality with the object from the "obj"
 * socket on each execution. It stores the bool that the result plug reads through ResultGetData,
 * so reading the plug before Execute returns the field's earlier value.
 */
using System;

namespace MiveRel.GlyphHammer
{	
	[GlyphNode("Bool/Equals",100,100,functionSignature = "Equals (obj)")]
	[GlyphSupportsPlug(new Type[]{ typeof(bool), typeof(System.Object) })]
	[GlyphSupportsSocket(new Type[]{ typeof(bool) })]
	public class GlyphBoolEquals : GlyphOp	
	{
		public bool _refTarget;

		public object local_obj;

		public bool retValue;

		[GlyphDataSocket(typeof(Boolean), true, "Boolean", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket = null;

		[GlyphDataSocket(typeof(Object), true, "obj", null)]
		public GlyphDataSocket objSocket = null;

		[GlyphDataPlug(typeof(Boolean), "ResultGetData", true, "Boolean")]
		public GlyphDataPlug result = null;

		public override string GetTooltip() {
			return "";
		} 


		/* Invoked by the Graph for execution. */
		/* Return an array of plugs for the next node to execute. */
		public override GlyphExecutionPlug[] Execute (System.Object addl = null) {

			if (!this._refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException (_refTargetSocket); 
			}
			_refTarget = _refTargetSocket.GetData<System.Boolean>();

			if (objSocket.isItemActive) {
				local_obj = objSocket.GetData<System.Object>();
			}

			// Boolean.Equals(object) is true only for a boxed bool of the same value. A null, or
			// any other type such as the string "True", gives false, and an inactive obj socket
			// reuses the earlier local_obj.
			retValue = _refTarget.Equals(local_obj); 

			return base.Execute (addl);
		}

		//Getters
		public System.Object ResultGetData () {
			return retValue;
		}
	}
}
