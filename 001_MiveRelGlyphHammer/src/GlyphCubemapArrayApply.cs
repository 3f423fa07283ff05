/*
 * Glyph node that calls Apply on a CubemapArray read from its target socket, so that pixel changes
 * staged earlier by the SetPixels and SetPixels32 nodes take effect. Execute fetches the array,
 * replaces each flag with its socket value only when that socket is active, makes the call, and
 * then passes control to the base execution.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CubemapArray), typeof(bool), typeof(bool))]  		
	[GlyphNode("CubemapArray/Apply", 100, 100, functionSignature="Apply (updateMipmaps, makeNoLongerReadable)")]  // function
	public class GlyphCubemapArrayApply : GlyphOp
	{
		public CubemapArray _refTarget = null;  // The instance of the component we are operating on
		[GlyphDataSocket(typeof(CubemapArray), true, "CubemapArray", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		        
        /// <summary>
        /// This field keeps its value between runs. When updateMipmapsSocket is inactive, the last
        /// value read is passed, or false on a first run. The socket attribute names this field as
        /// a string, so a rename must change both.
        /// </summary>
        public bool local_updateMipmaps;
		[GlyphDataSocket(typeof(bool), true, "updateMipmaps", "local_updateMipmaps", false, true, false)]
		public GlyphDataSocket updateMipmapsSocket;
        
        public bool local_makeNoLongerReadable;
		[GlyphDataSocket(typeof(bool), true, "makeNoLongerReadable", "local_makeNoLongerReadable", false, true, false)]
		public GlyphDataSocket makeNoLongerReadableSocket;
		
		#region Execute
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// An unconnected target is treated as an error, not as a call to skip.
			if (_refTargetSocket.isItemActive == false) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<CubemapArray>();
								
			if(updateMipmapsSocket.isItemActive)
				local_updateMipmaps = updateMipmapsSocket.GetData<bool>();
					
			if(makeNoLongerReadableSocket.isItemActive)
				local_makeNoLongerReadable = makeNoLongerReadableSocket.GetData<bool>();
					
			// With makeNoLongerReadable true, the array drops its readable memory copy, so later
			// GetPixels or SetPixels nodes on the same array can no longer work on it.
			_refTarget.Apply(local_updateMipmaps, local_makeNoLongerReadable);
			return base.Execute(addl);
		}
		#endregion
		
		public override string GetTooltip() { return "Void CubemapArray.Apply(Bool updateMipmaps, Bool makeNoLongerReadable)" + "\r\n" +
		"\r\n" +
		"Actually apply all previous SetPixels changes." + "\r\n" +
		"\r\n" +
		"updateMipmaps" +
		"When set to true, mipmap levels are recalculated." + "\r\n" +
		"makeNoLongerReadable" +
		"When set to true, system memory copy of a texture is released." + "\r\n"; }
	} //class
} //namespace
