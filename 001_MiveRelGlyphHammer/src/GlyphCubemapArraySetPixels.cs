/*
 * Node that writes a Color array into one face of one slice of a CubemapArray at a given mip
 * level. Execute reads the target, then each argument whose socket is active, and calls SetPixels.
 * The write only stages the data, so a CubemapArray/Apply node has to run afterwards for the
 * change to take effect.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CubemapArray), typeof(Color), typeof(CubemapFace), typeof(int), typeof(int))]  		
	[GlyphNode("CubemapArray/SetPixels", 100, 100, functionSignature="SetPixels (colors, face, arrayElement, miplevel)")]  // function
	public class GlyphCubemapArraySetPixels : GlyphOp
	{
		public CubemapArray _refTarget = null;  // The instance of the component we are operating on
		[GlyphDataSocket(typeof(CubemapArray), true, "CubemapArray", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		        
        
        /// <summary>
        /// Unlike the other inputs, the colors socket names no local field and is marked as an
        /// array connector. If the socket is inactive, the previous array is passed on, or null on
        /// a first run.
        /// </summary>
        public Color[] local_colors;
		[GlyphDataSocket(typeof(Color[]), true, "colors", null, false, true, false, isArrayConnector=true)]
		public GlyphDataSocket colorsSocket;
        
        public CubemapFace local_face;
		[GlyphDataSocket(typeof(CubemapFace), true, "face", "local_face", false, true, false)]
		public GlyphDataSocket faceSocket;
        
        public int local_arrayElement;
		[GlyphDataSocket(typeof(int), true, "arrayElement", "local_arrayElement", false, true, false)]
		public GlyphDataSocket arrayElementSocket;
        
        public int local_miplevel;
		[GlyphDataSocket(typeof(int), true, "miplevel", "local_miplevel", false, true, false)]
		public GlyphDataSocket miplevelSocket;
		
		#region Execute
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (_refTargetSocket.isItemActive == false) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<CubemapArray>();
								
			// Arguments are read in call order, but each one is optional on its own, so any mix of
			// wired and remembered values can reach SetPixels.
			if(colorsSocket.isItemActive)
				local_colors = colorsSocket.GetData<Color[]>();
					
			if(faceSocket.isItemActive)
				local_face = faceSocket.GetData<CubemapFace>();
					
			if(arrayElementSocket.isItemActive)
				local_arrayElement = arrayElementSocket.GetData<int>();
					
			if(miplevelSocket.isItemActive)
				local_miplevel = miplevelSocket.GetData<int>();
					
			// colors needs one entry per pixel of the chosen face and mip. A 128-wide array at
			// miplevel 1 takes 64 × 64 = 4096 colors.
			_refTarget.SetPixels(local_colors, local_face, local_arrayElement, local_miplevel);
			return base.Execute(addl);
		}
		#endregion
		
		public override string GetTooltip() { return "Void CubemapArray.SetPixels(Color[] colors, CubemapFace face, Int arrayElement, Int miplevel)" + "\r\n" +
		"\r\n" +
		"Set pixel colors for a single array slice/face." + "\r\n" +
		"\r\n" +
		"colors" +
		"An array of pixel colors." + "\r\n" +
		"face" +
		"Cubemap face to set pixels for." + "\r\n" +
		"arrayElement" +
		"Array element index to set pixels for." + "\r\n" +
		"miplevel" +
		"Mipmap level to set pixels for." + "\r\n"; }
	} //class
} //namespace
