/*
 * Does the same check as the string-named HasProperty node, but by integer property ID, such as
 * one from Shader.PropertyToID. Execute needs a material and refreshes the ID from its socket when
 * active. It stores the result in retValue and then continues through the base execution. The
 * result plug returns that stored value through ResultGetData, so a pull before any run yields
 * false.
 */
using System;


#region MiveRel.Generated
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Material), typeof(int) })]
	[GlyphSupportsSocket( new Type[] { typeof(bool) })]
	[GlyphNodeAttribute("Material/HasProperty", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HasProperty (nameID)")]
	public class GlyphMaterialHasProperty_1 : GlyphOp
	{
    // Target Fields
		public UnityEngine.Material _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public int local_nameID;

		[GlyphDataSocketAttribute(typeof(int), true, "nameID", "local_nameID", false, true, false)]
		public GlyphDataSocket nameIDSocket;

		// 3. Fields To Hold Retrieved Data/Value
		public bool retValue;

		// 2. Plugs
	    [GlyphDataPlugAttribute( typeof(bool), "ResultGetData", true, "Boolean" )]
	    public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException( _refTargetSocket ); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Material>();

			// If the socket is inactive the ID stays at its last value, which is 0 on a fresh
			// node, and that ID is what gets checked.
			if (nameIDSocket.isItemActive) { local_nameID = nameIDSocket.GetData<int>(); }

			// Retrieve Return Value(s)
			retValue = _refTarget.HasProperty(local_nameID);
			return base.Execute(addl);
		}

		// Data Plug Callbacks 
		public object ResultGetData() { return retValue; }
    // Tooltip

		#region GlyphMaterialHasProperty_1.cs
		public override string GetTooltip()
		{
			return "Bool Material.HasProperty(Int nameID)\r\n\r\nChecks if material's shader has a property of a given name.\r\n\r\npropertyName\r\nnameID\r\n";
		}
		#endregion
	}
}
#endregion
