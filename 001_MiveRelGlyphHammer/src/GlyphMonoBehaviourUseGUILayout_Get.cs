/*
 * Reads a MonoBehaviour's useGUILayout flag on demand as a data-only node. The plug attribute
 * points at useGUILayout_GetData, which checks and resolves the target socket on every call and
 * returns the current property value boxed as object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(MonoBehaviour))]
    [GlyphSupportsSocket(typeof(Boolean))]
    [GlyphNode("MonoBehaviour/UseGUILayout", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UseGUILayout_Get")]
    public class GlyphMonoBehaviourUseGUILayout_Get : GlyphNoOp
    {
        /// <summary>
        /// Updated on each read and used only as a holder for the current target.
        /// </summary>
        public MonoBehaviour _refTarget;

        [GlyphDataSocket(typeof(MonoBehaviour), true, "MonoBehaviour", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(Boolean), "useGUILayout_GetData", true, "useGUILayout", false, false)]
        public GlyphDataPlug useGUILayoutPlug;

        public object useGUILayout_GetData()
        {                           
            // A missing target makes the read throw rather than report a default.
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException (_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<MonoBehaviour>();

            return _refTarget.useGUILayout;
        }

        public override string GetTooltip() {
            return "useGUILayout\r\n\r\nDisabling this lets you skip the GUI layout phase.\r\n\r\n";
        }
    }
}
