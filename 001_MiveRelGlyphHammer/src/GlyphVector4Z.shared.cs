/*
 * Graph node that replaces the z component of a Vector4 and passes the altered vector on. The
 * input vector is required: Execute throws GlyphInvalidDataException when its socket is inactive,
 * and otherwise copies the vector, overwrites z and runs the base execution step.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Vector4), typeof(float))]
    [GlyphNode("Vector4/Z", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Z_Set")]
    public class GlyphVector4Z : GlyphOp
    {
		public Vector4 _refTarget;
		
        [GlyphDataSocket(typeof(Vector4), true, "Vector4", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(Vector4), "ResultGetData", true, "Vector4")]
		public GlyphDataPlug result;
		
		public float local_z = 0f;
		
        [GlyphDataSocket(typeof(float), true, "z", "local_z", false, true, false)]
		public GlyphDataSocket zSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Vector4>();
			if (zSocket.isItemActive)
			{
				local_z = zSocket.GetData<float>();
			}
			
			// Vector4 is a value type, so only _refTarget changes here; downstream nodes see the
			// new z through ResultGetData.
			_refTarget.z = local_z;
			

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "z\r\n\r\nZ component of the vector.\r\n\r\n";
        }
    }
}
