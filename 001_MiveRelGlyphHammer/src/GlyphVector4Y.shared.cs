/*
 * Sets the y component of a Vector4 as a graph node. Execute reads the vector from the priority
 * socket, takes a new y from the y socket when that socket is active, writes it into its own copy
 * and exposes that copy through the result plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Vector4), typeof(float))]
    [GlyphNode("Vector4/Y", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Y_Set")]
    public class GlyphVector4Y : GlyphOp
    {
		public Vector4 _refTarget;
		
        [GlyphDataSocket(typeof(Vector4), true, "Vector4", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(Vector4), "ResultGetData", true, "Vector4")]
		public GlyphDataPlug result;
		
		/// <summary>
		/// Keeps its value between runs, so with the y socket inactive the last y received (0 at
		/// first) is written again.
		/// </summary>
		public float local_y = 0f;
		
        [GlyphDataSocket(typeof(float), true, "y", "local_y", false, true, false)]
		public GlyphDataSocket ySocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if (!_refTargetSocket.isItemActive)
			{
				// Throwing here ends Execute before base.Execute runs, so no execution plugs are
				// returned for this run.
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Vector4>();
			if (ySocket.isItemActive)
			{
				local_y = ySocket.GetData<float>();
			}
			
			_refTarget.y = local_y;
			

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "y\r\n\r\nY component of the vector.\r\n\r\n";
        }
    }
}
