/*
 * Graph node exposing a Touch's deltaPosition as a Vector2 output. When pulled, it throws
 * GlyphInvalidDataException if the Touch socket is inactive. Otherwise it copies the Touch into
 * _refTarget and returns the change in position since the last change, boxed as object.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(new Type[] { typeof(Vector2)})]
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Touch)})]
    [GlyphNode("Touch/DeltaPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DeltaPosition_Get")]
    public class GlyphTouchDeltaPosition_Get  : GlyphNoOp
    {
        
        // Holds the Touch copied by the latest pull.
        public UnityEngine.Touch _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Touch),  hasPriority: true,  label: "Touch", dataFieldName: null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Vector2), getDataName: "deltaPosition_GetData", hasPriority: true, label: "deltaPosition")]
		public GlyphDataPlug deltaPositionPlug;
		public object deltaPosition_GetData()
		{
			// Fails the pull rather than reporting a stale or default delta.
			if(!_refTargetSocket.isItemActive){
			    throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Touch>();
			return _refTarget.deltaPosition;
		}
        public override string GetTooltip()
        {
return 
@"deltaPosition

The position delta since last change.

";
        }
    }
}
