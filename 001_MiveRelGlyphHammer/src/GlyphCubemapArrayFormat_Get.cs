/*
 * Data-only node that exposes the TextureFormat of a CubemapArray through a plug whose attribute
 * names format_GetData as the method that supplies the value.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CubemapArray))]  // Single data
	[GlyphSupportsSocket(typeof(TextureFormat))]  // Single data
	[GlyphNode("CubemapArray/Format", 100, 100, functionSignature="Format_Get")] 		
	public class GlyphCubemapArrayFormat_Get : GlyphNoOp 
	{
		public CubemapArray _refTarget = null;  // The instance of the component we are operating on
		[GlyphDataSocket(typeof(CubemapArray), true, "CubemapArray", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

				
		[GlyphDataPlug(typeof(TextureFormat), "format_GetData", true, "format", false, false)]  // getdata plug
		public GlyphDataPlug formatPlug;
		public object format_GetData()
		{
			// Each read fetches the array again and caches it in _refTarget. An inactive socket
			// raises GlyphInvalidDataException instead of yielding some format value.
			if (_refTargetSocket.isItemActive == false) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<CubemapArray>();
			return _refTarget.format;
		}
		
		public override string GetTooltip() { return "format" + "\r\n" +
		"\r\n" +
		"Texture format (Read Only)." + "\r\n" +
		"\r\n"; }
	} //class
} //namespace
