/*
 * Data-only node that reports how many cubemaps a CubemapArray holds. It has no Execute step: the
 * plug attribute names cubemapCount_GetData as the getter, and the count is produced whenever
 * something reads the plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CubemapArray))]  // Single data
	[GlyphSupportsSocket(typeof(int))]  // Single data
	[GlyphNode("CubemapArray/CubemapCount", 100, 100, functionSignature="CubemapCount_Get")] 		
	public class GlyphCubemapArrayCubemapCount_Get : GlyphNoOp 
	{
		public CubemapArray _refTarget = null;  // The instance of the component we are operating on
		[GlyphDataSocket(typeof(CubemapArray), true, "CubemapArray", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

				
		[GlyphDataPlug(typeof(int), "cubemapCount_GetData", true, "cubemapCount", false, false)]  // getdata plug
		public GlyphDataPlug cubemapCountPlug;
		public object cubemapCount_GetData()
		{
			// The target is read again on every request, so the count follows whatever array is
			// wired in at that moment. With no array connected, this throws rather than returning
			// a default.
			if (_refTargetSocket.isItemActive == false) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<CubemapArray>();
			return _refTarget.cubemapCount;
		}
		
		public override string GetTooltip() { return "cubemapCount" + "\r\n" +
		"\r\n" +
		"Number of cubemaps in the array (Read Only)." + "\r\n" +
		"\r\n"; }
	} //class
} //namespace
