/*
 * Node that writes Color32 data into one face of one CubemapArray slice at a chosen mip level.
 * Execute gets the array, refreshes colors, face, slice and mip from any active sockets, and calls
 * SetPixels32. As with the Color version, the data only becomes live once a later
 * CubemapArray/Apply node runs on the same array.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CubemapArray), typeof(Color32), typeof(CubemapFace), typeof(int), typeof(int))]  		
	[GlyphNode("CubemapArray/SetPixels32", 100, 100, functionSignature="SetPixels32 (colors, face, arrayElement, miplevel)")]  // function
	public class GlyphCubemapArraySetPixels32 : GlyphOp
	{
		public CubemapArray _refTarget = null;  // The instance of the component we are operating on
		[GlyphDataSocket(typeof(CubemapArray), true, "CubemapArray", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		        
        
        /// <summary>
        /// This array input is flagged as an array connector and names no backing field in its
        /// attribute. An inactive socket reuses the last array, or null if none was ever read.
        /// </summary>
        public Color32[] local_colors;
		[GlyphDataSocket(typeof(Color32[]), true, "colors", null, false, true, false, isArrayConnector=true)]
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
								
			// Every argument is refreshed independently, so an unwired input silently reuses what
			// an earlier run stored.
			if(colorsSocket.isItemActive)
				local_colors = colorsSocket.GetData<Color32[]>();
					
			if(faceSocket.isItemActive)
				local_face = faceSocket.GetData<CubemapFace>();
					
			if(arrayElementSocket.isItemActive)
				local_arrayElement = arrayElementSocket.GetData<int>();
					
			if(miplevelSocket.isItemActive)
				local_miplevel = miplevelSocket.GetData<int>();
					
			// The array length has to match the face size at that mip. A 256-wide array at
			// miplevel 0 needs 65536 entries, while at miplevel 4 it needs 16 × 16 = 256.
			_refTarget.SetPixels32(local_colors, local_face, local_arrayElement, local_miplevel);
			return base.Execute(addl);
		}
		#endregion
		
		public override string GetTooltip() { return "Void CubemapArray.SetPixels32(Color32[] colors, CubemapFace face, Int arrayElement, Int miplevel)" + "\r\n" +
		"\r\n" +
		"Set pixel colors for a single array slice/face." + "\r\n" +
		"\r\n" +
		"colors" +
		"An array of pixel colors in low precision (8 bits/channel) format." + "\r\n" +
		"face" +
		"Cubemap face to set pixels for." + "\r\n" +
		"arrayElement" +
		"Array element index to set pixels for." + "\r\n" +
		"miplevel" +
		"Mipmap level to set pixels for." + "\r\n"; }
	} //class
} //namespace
