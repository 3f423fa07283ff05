/*
 * Sets a VisibleLight's range. Execute first insists on an active light socket, then copies the
 * light, replaces local_range from rangeSocket if that socket is active, stores the range on the
 * copy and calls base.Execute; ResultGetData returns the changed copy.
 */
using System;
using UnityEngine;
using UnityEngine.Experimental.Rendering;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(VisibleLight), typeof(float))]
    [GlyphNode("VisibleLight/Range", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Range_Set")]
    public class GlyphVisibleLightRange : GlyphOp
    {
		public VisibleLight _refTarget;
		
        [GlyphDataSocket(typeof(VisibleLight), true, "VisibleLight", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(VisibleLight), "ResultGetData", true, "VisibleLight")]
		public GlyphDataPlug result;
		
		/// <summary>
		/// Defaults to 0 and keeps the last value received, so with rangeSocket inactive on the
		/// first run the output light gets range 0.
		/// </summary>
		public float local_range;
		
        [GlyphDataSocket(typeof(float), true, "range", "local_range", false, true, false)]
		public GlyphDataSocket rangeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<VisibleLight>();
			if (rangeSocket.isItemActive)
			{
				local_range = rangeSocket.GetData<float>();
			}
			
			_refTarget.range = local_range;
			

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "range\r\n\r\nLight range.\r\n\r\n";
        }
    }
}
