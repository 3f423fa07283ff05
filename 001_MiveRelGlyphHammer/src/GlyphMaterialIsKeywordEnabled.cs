/*
 * Asks whether a named shader keyword is enabled on a material. Execute needs a material, takes
 * the keyword from its socket when active, caches the boolean answer in retValue, and then
 * continues through the base execution. Other nodes read the answer through the result plug, whose
 * callback ResultGetData returns the cached value. A pull before any run therefore gives false,
 * and a pull after a run gives that run's answer.
 */
using System;


#region MiveRel.Generated
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Material), typeof(string) })]
	[GlyphSupportsSocket( new Type[] { typeof(bool) })]
	[GlyphNodeAttribute("Material/IsKeywordEnabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsKeywordEnabled (keyword)")]
	public class GlyphMaterialIsKeywordEnabled : GlyphOp
	{
    // Target Fields
		public UnityEngine.Material _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public string local_keyword;

		[GlyphDataSocketAttribute(typeof(string), true, "keyword", "local_keyword", false, true, false)]
		public GlyphDataSocket keywordSocket;

		// 3. Fields To Hold Retrieved Data/Value
		public bool retValue;

		// 2. Plugs
	    [GlyphDataPlugAttribute( typeof(bool), "ResultGetData", true, "Boolean" )]
	    public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException( _refTargetSocket ); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Material>();

			// An inactive socket reuses the keyword from an earlier run; a fresh node passes null.
			if (keywordSocket.isItemActive) { local_keyword = keywordSocket.GetData<string>(); }

			// Retrieve Return Value(s)
			retValue = _refTarget.IsKeywordEnabled(local_keyword);
			return base.Execute(addl);
		}

		// Data Plug Callbacks 
		public object ResultGetData() { return retValue; }
    // Tooltip

		#region GlyphMaterialIsKeywordEnabled.cs
		public override string GetTooltip()
		{
			return "Bool Material.IsKeywordEnabled(String keyword)\r\n\r\nIs the shader keyword enabled on this material?\r\n\r\nkeyword\r\n";
		}
		#endregion
	}
}
#endregion
