/*
 * Node that reads one face of one CubemapArray slice at a chosen mip level as 8-bit-per-channel
 * Color32 values. Execute resolves the array and any active argument sockets, calls GetPixels32,
 * and keeps the result in retValue. ResultGetData later serves that cached array to the result
 * plug, so readers see the output of the most recent Execute, or null if it has not run yet.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CubemapArray), typeof(CubemapFace), typeof(int), typeof(int))]  		
	[GlyphSupportsSocket(typeof(Color32))]  // Multidata	
	[GlyphNode("CubemapArray/GetPixels32", 100, 100, functionSignature="GetPixels32 (face, arrayElement, miplevel)")]  // function
	public class GlyphCubemapArrayGetPixels32 : GlyphOp
	{
		public CubemapArray _refTarget = null;  // The instance of the component we are operating on
		[GlyphDataSocket(typeof(CubemapArray), true, "CubemapArray", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		        
        /// <summary>
        /// Each inactive argument socket leaves its field unchanged from the last run. On a first
        /// run the values are the enum's zero face, slice 0 and mip 0.
        /// </summary>
        public CubemapFace local_face;
		[GlyphDataSocket(typeof(CubemapFace), true, "face", "local_face", false, true, false)]
		public GlyphDataSocket faceSocket;
        
        public int local_arrayElement;
		[GlyphDataSocket(typeof(int), true, "arrayElement", "local_arrayElement", false, true, false)]
		public GlyphDataSocket arrayElementSocket;
        
        public int local_miplevel;
		[GlyphDataSocket(typeof(int), true, "miplevel", "local_miplevel", false, true, false)]
		public GlyphDataSocket miplevelSocket;
        
		
        public Color32[] retValue;
		[GlyphDataPlug(typeof(Color32[]), "ResultGetData", true, "Color32", true, false)]
        public GlyphDataPlug result;
		
		#region Execute
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (_refTargetSocket.isItemActive == false) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<CubemapArray>();
						
			if(faceSocket.isItemActive)
				local_face = faceSocket.GetData<CubemapFace>();
					
			if(arrayElementSocket.isItemActive)
				local_arrayElement = arrayElementSocket.GetData<int>();
					
			if(miplevelSocket.isItemActive)
				local_miplevel = miplevelSocket.GetData<int>();
					
			// The length equals the pixel count of the face at that mip. A 128-wide array at
			// miplevel 1 gives 64 × 64 = 4096 entries. Color32 uses a quarter of the bytes per
			// pixel that Color uses.
			retValue = _refTarget.GetPixels32(local_face, local_arrayElement, local_miplevel);
			return base.Execute(addl);
		}
		/// <summary>
		/// Gives back the cached result only; it does not read the texture again.
		/// </summary>
		public object ResultGetData(){ return retValue; }
		#endregion
		
		public override string GetTooltip() { return "Color32[] CubemapArray.GetPixels32(CubemapFace face, Int arrayElement, Int miplevel)" + "\r\n" +
		"\r\n" +
		"Returns pixel colors of a single array slice/face." + "\r\n" +
		"\r\n" +
		"face" +
		"Cubemap face to read pixels from." + "\r\n" +
		"arrayElement" +
		"Array slice to read pixels from." + "\r\n" +
		"miplevel" +
		"Mipmap level to read pixels from." + "\r\n" +
		"Array of pixel colors in low precision (8 bits/channel) format." + "\r\n"; }
	} //class
} //namespace
