/*
 * Reports which kind of evaluation caused PlayableGraph.PrepareFrame to run, read from a FrameData
 * on the socket. The plug is typed FrameData.EvaluationType, and evaluationType_GetData returns
 * the enum value boxed as object. The getter throws GlyphInvalidDataException when the socket
 * reports no active item. Each successful read overwrites _refTarget, so a value stored there
 * earlier plays no part.
 */
using UnityEngine;
using System;
using UnityEngine.Playables;
namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(FrameData)})]
    [GlyphSupportsSocket(new Type[]{typeof(FrameData.EvaluationType)})]
    [GlyphNodeAttribute("FrameData/EvaluationType", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="EvaluationType_Get")]
    public class GlyphFrameDataEvaluationType_Get : GlyphNoOp {
        public FrameData _refTarget;
        [GlyphDataSocketAttribute(typeof(FrameData), true, "FrameData", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(FrameData.EvaluationType), "evaluationType_GetData", true, "evaluationType")]
        public GlyphDataPlug evaluationTypePlug;
        public object evaluationType_GetData() {
            if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
            _refTarget = _refTargetSocket.GetData<FrameData>();;
            return _refTarget.evaluationType;
        }
        public override string GetTooltip() {
            return @"evaluationType

Indicates the type of evaluation that caused PlayableGraph.PrepareFrame to be called.

";
        }
    }
}
