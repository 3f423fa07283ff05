/*
 * Node that reads the pixels of one face of one slice of a CubemapArray at a given mip level.
 * Execute pulls the array, takes face, slice and mip from their sockets when they are active,
 * calls GetPixels, and stores the result in retValue. The result plug hands out that stored array
 * through ResultGetData, so it returns the pixels from the latest Execute, and null before the
 * first run.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CubemapArray), typeof(CubemapFace), typeof(int), typeof(int))]  		
	[GlyphSupportsSocket(typeof(Color))]  // Multidata	
	[GlyphNode("CubemapArray/GetPixels", 100, 100, functionSignature="GetPixels (face, arrayElement, miplevel)")]  // function
	public class GlyphCubemapArrayGetPixels : GlyphOp
	{
		public CubemapArray _refTarget = null;  // The instance of the component we are operating on
		[GlyphDataSocket(typeof(CubemapArray), true, "CubemapArray", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		        
        /// <summary>
        /// Face, slice and mip each keep their previous value when their socket is inactive. A
        /// fresh node therefore reads the enum's zero face, slice 0, mip 0.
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
        
		
        public Color[] retValue;
		[GlyphDataPlug(typeof(Color[]), "ResultGetData", true, "Color", true, false)]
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
					
			// One color is returned per pixel of the face at that mip. For a 256-wide array at
			// miplevel 2, that is 64 × 64 = 4096 entries. The array must still be readable for
			// this call to work.
			retValue = _refTarget.GetPixels(local_face, local_arrayElement, local_miplevel);
			return base.Execute(addl);
		}
		/// <summary>
		/// Returns the stored reference without running Execute again.
		/// </summary>
		public object ResultGetData(){ return retValue; }
		#endregion
		
		public override string GetTooltip() { return "Color[] CubemapArray.GetPixels(CubemapFace face, Int arrayElement, Int miplevel)" + "\r\n" +
		"\r\n" +
		"Returns pixel colors of a single array slice/face." + "\r\n" +
		"\r\n" +
		"face" +
		"Cubemap face to read pixels from." + "\r\n" +
		"arrayElement" +
		"Array slice to read pixels from." + "\r\n" +
		"miplevel" +
		"Mipmap level to read pixels from." + "\r\n" +
		"Array of pixel colors." + "\r\n"; }
	} //class
} //namespace
