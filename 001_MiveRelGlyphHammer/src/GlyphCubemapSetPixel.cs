/*
 * Node that sets the color of a single pixel on one face of a Cubemap. Execute reads the target,
 * then face, x, y and color from their sockets when each is active, and calls Cubemap.SetPixel. As
 * with other Unity texture writes, the change needs a later Cubemap.Apply before it shows on the
 * GPU.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Cubemap), typeof(CubemapFace), typeof(int), typeof(int), typeof(Color))]  		
	[GlyphNode("Cubemap/SetPixel", 100, 100, functionSignature="SetPixel (face, x, y, color)")]  // function
	public class GlyphCubemapSetPixel : GlyphOp
	{
		public Cubemap _refTarget = null;  // The instance of the component we are operating on
		[GlyphDataSocket(typeof(Cubemap), true, "Cubemap", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		        
        public CubemapFace local_face;
		[GlyphDataSocket(typeof(CubemapFace), true, "face", "local_face", false, true, false)]
		public GlyphDataSocket faceSocket;
        
        /// <summary>
        /// x and y are pixel coordinates inside the face, starting at 0. An inactive socket keeps
        /// the last value, which is 0 on a first run.
        /// </summary>
        public int local_x;
		[GlyphDataSocket(typeof(int), true, "x", "local_x", false, true, false)]
		public GlyphDataSocket xSocket;
        
        public int local_y;
		[GlyphDataSocket(typeof(int), true, "y", "local_y", false, true, false)]
		public GlyphDataSocket ySocket;
        
        /// <summary>
        /// This stays all-zero, transparent black, until colorSocket has been active at least once.
        /// </summary>
        public Color local_color;
		[GlyphDataSocket(typeof(Color), true, "color", "local_color", false, true, false)]
		public GlyphDataSocket colorSocket;
		
		#region Execute
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (_refTargetSocket.isItemActive == false) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<Cubemap>();
						
			if(faceSocket.isItemActive)
				local_face = faceSocket.GetData<CubemapFace>();
					
			if(xSocket.isItemActive)
				local_x = xSocket.GetData<int>();
					
			if(ySocket.isItemActive)
				local_y = ySocket.GetData<int>();
					
			if(colorSocket.isItemActive)
				local_color = colorSocket.GetData<Color>();
					
			// Each run writes exactly one pixel. Filling a 64 × 64 face this way takes 4096
			// executions, so the SetPixels node suits whole-face writes better.
			_refTarget.SetPixel(local_face, local_x, local_y, local_color);
			return base.Execute(addl);
		}
		#endregion
		
		public override string GetTooltip() { return "Void Cubemap.SetPixel(CubemapFace face, Int x, Int y, Color color)" + "\r\n" +
		"\r\n" +
		"Sets pixel color at coordinates (face, x, y)." + "\r\n" +
		"\r\n" +
		"face" + "\r\n" +
		"x" + "\r\n" +
		"y" + "\r\n" +
		"color" + "\r\n"; }
	} //class
} //namespace
