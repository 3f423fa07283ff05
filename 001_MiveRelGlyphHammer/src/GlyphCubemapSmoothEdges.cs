/*
 * Node that runs Cubemap.SmoothEdges on a connected cubemap, blending pixels near the face edges
 * over a width taken from its socket. Execute reads the cubemap, updates the width when that
 * socket is active, and then makes the call.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Cubemap), typeof(int))]  		
	[GlyphNode("Cubemap/SmoothEdges", 100, 100, functionSignature="SmoothEdges (smoothRegionWidthInPixels)")]  // function
	public class GlyphCubemapSmoothEdges : GlyphOp
	{
		public Cubemap _refTarget = null;  // The instance of the component we are operating on
		[GlyphDataSocket(typeof(Cubemap), true, "Cubemap", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		        
        /// <summary>
        /// This keeps its last value when the socket is inactive. A node whose socket has never
        /// been active passes 0, not any library default.
        /// </summary>
        public int local_smoothRegionWidthInPixels;
		[GlyphDataSocket(typeof(int), true, "smoothRegionWidthInPixels", "local_smoothRegionWidthInPixels", false, true, false)]
		public GlyphDataSocket smoothRegionWidthInPixelsSocket;
		
		#region Execute
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (_refTargetSocket.isItemActive == false) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<Cubemap>();
									
			if(smoothRegionWidthInPixelsSocket.isItemActive)
				local_smoothRegionWidthInPixels = smoothRegionWidthInPixelsSocket.GetData<int>();
					
			// This changes the cubemap's pixels in place, acting on the cubemap read in this same
			// Execute.
			_refTarget.SmoothEdges(local_smoothRegionWidthInPixels);
			return base.Execute(addl);
		}
		#endregion
		
		public override string GetTooltip() { return "Void Cubemap.SmoothEdges(Int smoothRegionWidthInPixels)" + "\r\n" +
		"\r\n" +
		"Performs smoothing of near edge regions." + "\r\n" +
		"\r\n" +
		"smoothRegionWidthInPixels" +
		"Pixel distance at edges over which to apply smoothing." + "\r\n"; }
	} //class
} //namespace
