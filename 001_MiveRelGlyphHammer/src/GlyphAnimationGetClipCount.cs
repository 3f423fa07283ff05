/*
 * Node that, when executed, asks an Animation how many clips it holds and keeps the number in
 * retValue, which the Int32 result plug exposes through ResultGetData; the base GlyphOp execution
 * then continues.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Animation) })]
	[GlyphNode("Animation/Animation/GetClipCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetClipCount ()")]
	[GlyphSupportsSocket(new Type[] { typeof(int) })]
	public class GlyphAnimationGetClipCount : GlyphOp
	{

		// Returns the count from the last Execute, 0 if nothing has set retValue, so it does not
		// track clips added later.
		public object ResultGetData()
		{
			return retValue;
		}
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
    

            // A missing Animation throws here and the earlier count stays in retValue.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Animation>();
            
            retValue = _refTarget.GetClipCount();

            
            return base.Execute(addl);;
        }

        public override string GetTooltip()
        {
            return @"Int Animation.GetClipCount()

Get the number of clips currently assigned to this animation.

";
        }

        public Animation _refTarget;

		[GlyphDataSocket(typeof(Animation), true, "Animation", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public int retValue;

		[GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;
}
}
