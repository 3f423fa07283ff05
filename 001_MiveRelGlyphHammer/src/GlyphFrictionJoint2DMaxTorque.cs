/*
 * Sets a FrictionJoint2D's maximum torque as one operation step of the graph. Execute throws
 * GlyphInvalidDataException if the joint socket is inactive. It reads a float from maxTorqueSocket
 * only when that socket is active; otherwise local_maxTorque keeps its earlier value. It writes
 * the value to the joint without any clamping here, then returns base.Execute(addl).
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/FrictionJoint2D/MaxTorque", 100, 100, 
        0, 8, 0, 20, 0,
        false, false, false, true, null, functionSignature = "MaxTorque_Set")]
    [GlyphSupportsPlug(typeof(FrictionJoint2D), typeof(float))]
    public class GlyphFrictionJoint2DMaxTorque : GlyphOp 
    {
        public FrictionJoint2D _refTarget;
        /// <summary>
        /// The C# default for this field is 0, so until an active socket supplies a value, each run
        /// writes 0 unless the field was assigned elsewhere.
        /// </summary>
        public Single local_maxTorque;

        [GlyphDataSocket(typeof(FrictionJoint2D), true, "FrictionJoint2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocket(typeof(Single), true, "maxTorque", "local_maxTorque")]
        public GlyphDataSocket maxTorqueSocket;





        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<FrictionJoint2D>();

            if(maxTorqueSocket.isItemActive)
            {
                local_maxTorque = maxTorqueSocket.GetData<Single>();
            }

            _refTarget.maxTorque = local_maxTorque;

            return base.Execute(addl);
        }

        public override string GetTooltip ()
		{
			
			string returnString = "maxTorque\r\n\r\nThe maximum torque that can be generated when trying to maintain the friction joint constraint.\r\n\r\n";
            return returnString;
		}
    }
}
