/*
 * Node that replaces the pixels of one face of a Cubemap, at a chosen mip level, with a Color
 * array. Execute resolves the cubemap, refreshes colors, face and miplevel from any active
 * sockets, and calls Cubemap.SetPixels. The data is staged in memory and needs a Cubemap.Apply
 * afterwards to be seen when rendering.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Cubemap), typeof(Color), typeof(CubemapFace), typeof(int))]  		
	[GlyphNode("Cubemap/SetPixels", 100, 100, functionSignature="SetPixels (colors, face, miplevel)")]  // function
	public class GlyphCubemapSetPixels : GlyphOp
	{
		public Cubemap _refTarget = null;  // The instance of the component we are operating on
		[GlyphDataSocket(typeof(Cubemap), true, "Cubemap", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		        
        
        /// <summary>
        /// The array input names no local field in its attribute. When it is inactive the previous
        /// array is used, or null on a first run.
        /// </summary>
        public Color[] local_colors;
		[GlyphDataSocket(typeof(Color[]), true, "colors", null, false, true, false, isArrayConnector=true)]
		public GlyphDataSocket colorsSocket;
        
        public CubemapFace local_face;
		[GlyphDataSocket(typeof(CubemapFace), true, "face", "local_face", false, true, false)]
		public GlyphDataSocket faceSocket;
        
        public int local_miplevel;
		[GlyphDataSocket(typeof(int), true, "miplevel", "local_miplevel", false, true, false)]
		public GlyphDataSocket miplevelSocket;
		
		#region Execute
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (_refTargetSocket.isItemActive == false) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<Cubemap>();
								
			if(colorsSocket.isItemActive)
				local_colors = colorsSocket.GetData<Color[]>();
					
			if(faceSocket.isItemActive)
				local_face = faceSocket.GetData<CubemapFace>();
					
			if(miplevelSocket.isItemActive)
				local_miplevel = miplevelSocket.GetData<int>();
					
			// colors must cover the whole face at that mip. A 64-wide cubemap needs 4096 colors at
			// miplevel 0, but only 8 × 8 = 64 at miplevel 3.
			_refTarget.SetPixels(local_colors, local_face, local_miplevel);
			return base.Execute(addl);
		}
		#endregion
		
		public override string GetTooltip() { return "Void Cubemap.SetPixels(Color[] colors, CubemapFace face, Int miplevel)" + "\r\n" +
		"\r\n" +
		"Sets pixel colors of a cubemap face." + "\r\n" +
		"\r\n" +
		"colors" +
		"Pixel data for the Cubemap face." + "\r\n" +
		"face" +
		"The face to which the new data should be applied." + "\r\n" +
		"miplevel" +
		"The mipmap level for the face." + "\r\n"; }
	} //class
} //namespace
