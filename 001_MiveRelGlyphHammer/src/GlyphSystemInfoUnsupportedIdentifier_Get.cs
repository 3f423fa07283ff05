/*
 * Node with a single string plug tied to the unsupported identifier; its getter does not consult
 * SystemInfo.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[]
	{
		typeof(string)
	})]
	[GlyphNode("SystemInfo/UnsupportedIdentifier", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UnsupportedIdentifier_Get")]
	public class GlyphSystemInfoUnsupportedIdentifier_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(string), "unsupportedIdentifier_GetData", true, "unsupportedIdentifier", false, false)]
		public GlyphDataPlug unsupportedIdentifierPlug;
		
		// Returns the same fixed literal on every call rather than reading a SystemInfo property.
		public object unsupportedIdentifier_GetData()
		{
			return "n/a";
		}
		
		public override string GetTooltip()
		{
			return "unsupportedIdentifier\r\n\r\nValue returned by SystemInfo string properties which are not supported on the current platform.\r\n\r\n";
		}
	}
}
