/*
 * Tests whether a material's shader has a property with a given name. Execute needs a material,
 * takes the name from its socket when that socket is active, stores the answer in retValue, and
 * then continues through the base execution. The result plug reads that stored answer through
 * ResultGetData, so what it hands out always comes from the most recent run, not from a fresh
 * check.
 */
using System;


#region MiveRel.Generated
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Material), typeof(string) })]
	[GlyphSupportsSocket( new Type[] { typeof(bool) })]
	[GlyphNodeAttribute("Material/HasProperty", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HasProperty (propertyName)")]
	public class GlyphMaterialHasProperty : GlyphOp
	{
    // Target Fields
		public UnityEngine.Material _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public string local_propertyName;

		[GlyphDataSocketAttribute(typeof(string), true, "propertyName", "local_propertyName", false, true, false)]
		public GlyphDataSocket propertyNameSocket;

		// 3. Fields To Hold Retrieved Data/Value
		public bool retValue;

		// 2. Plugs
	    [GlyphDataPlugAttribute( typeof(bool), "ResultGetData", true, "Boolean" )]
	    public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException( _refTargetSocket ); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Material>();

			// An inactive socket keeps the previous name; on a fresh node that never received one,
			// the name is null.
			if (propertyNameSocket.isItemActive) { local_propertyName = propertyNameSocket.GetData<string>(); }

			// Retrieve Return Value(s)
			retValue = _refTarget.HasProperty(local_propertyName);
			return base.Execute(addl);
		}

		// Data Plug Callbacks 
		public object ResultGetData() { return retValue; }
    // Tooltip

		#region GlyphMaterialHasProperty.cs
		public override string GetTooltip()
		{
			return "Bool Material.HasProperty(String propertyName)\r\n\r\nChecks if material's shader has a property of a given name.\r\n\r\npropertyName\r\nnameID\r\n";
		}
		#endregion
	}
}
#endregion
