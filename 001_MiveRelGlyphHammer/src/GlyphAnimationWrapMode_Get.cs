/*
 * Reads wrapMode from an Animation component for the graph, with no execution step. Whenever
 * wrapModePlug is queried, wrapMode_GetData fetches the component from the target socket and
 * returns its wrap mode.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Events;
using UnityEngine.Audio;
using UnityEngine.Animations;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer {
    /// <summary>
    /// Documentation: https://docs.unity3d.com/ScriptReference/Animation-wrapMode.html
    /// </summary>
    [GlyphNode("Animation/Animation/WrapMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "WrapMode_Get")]
    [GlyphSupportsPlug(typeof(Animation))]
    [GlyphSupportsSocket(typeof(WrapMode))]
    public class GlyphAnimationWrapMode_Get : GlyphNoOp {
        /// <summary>
        /// Holds the Animation component from the latest query and is replaced on each call.
        /// </summary>
        public Animation _refTarget = null;
        [GlyphDataSocketAttribute(typeof(Animation), true, "Animation", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// wrapMode
        /// How should time beyond the playback range of the clip be treated?
        /// </summary>
        [GlyphDataPlugAttribute(typeof(WrapMode), getDataName: "wrapMode_GetData", hasPriority:true, label:"wrapMode", arrayConnector: false)]
        public GlyphDataPlug wrapModePlug;
        
        /// <summary>
        /// Bound to the plug by the string wrapMode_GetData. Without an active target socket it
        /// throws GlyphInvalidDataException.
        /// </summary>
        public object wrapMode_GetData() {
            if (_refTargetSocket.isItemActive == false) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Animation>();
            // The component's WrapMode is boxed to object for the plug.
            return _refTarget.wrapMode;
        }
        
        public override string GetTooltip() { return "wrapMode\r\n" + 
                    "\r\n" + 
                    "How should time beyond the playback range of the clip be treated?\r\n" + 
                    "\r\n"; }
    }
}
