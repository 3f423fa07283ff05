/*
 * Sets a FixedJoint2D's spring frequency as one operation step of the graph. Execute first
 * requires an active joint socket and throws GlyphInvalidDataException otherwise. It takes a float
 * from frequencySocket only when that socket is active; otherwise local_frequency keeps its
 * earlier value. It then writes that value to the joint and returns base.Execute(addl).
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/FixedJoint2D/Frequency", 100, 100, 
        0, 8, 0, 20, 0,
        false, false, false, true, null, functionSignature = "Frequency_Set")]
    [GlyphSupportsPlug(typeof(FixedJoint2D), typeof(float))]
    public class GlyphFixedJoint2DFrequency : GlyphOp 
    {
        public FixedJoint2D _refTarget;
        /// <summary>
        /// The C# default for a float field is 0, so a node whose frequency socket was never active
        /// writes 0 unless this field was assigned elsewhere.
        /// </summary>
        public Single local_frequency;

        [GlyphDataSocket(typeof(FixedJoint2D), true, "FixedJoint2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocket(typeof(Single), true, "frequency", "local_frequency")]
        public GlyphDataSocket frequencySocket;





        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<FixedJoint2D>();

            if(frequencySocket.isItemActive)
            {
                local_frequency = frequencySocket.GetData<Single>();
            }

            _refTarget.frequency = local_frequency;

            return base.Execute(addl);
        }

        public override string GetTooltip ()
		{
			
			string returnString = "frequency\r\n\r\nThe frequency at which the spring oscillates around the distance between the objects.\r\n\r\n";
            return returnString;
		}
    }
}
