/*
 * Sets a MonoBehaviour's useGUILayout flag when the graph executes this node. The target must be
 * connected or Execute throws GlyphInvalidDataException. The flag comes from its socket when
 * active, or else from local_useGUILayout. After the assignment, control passes to the base
 * Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(MonoBehaviour), typeof(Boolean))]
    [GlyphNode("MonoBehaviour/UseGUILayout", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UseGUILayout_Set")]
    public class GlyphMonoBehaviourUseGUILayout : GlyphOp
    {
        public MonoBehaviour _refTarget;

        [GlyphDataSocket(typeof(MonoBehaviour), true, "MonoBehaviour", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Starts as false and survives between runs; the socket attribute names this field.
        /// </summary>
        public Boolean local_useGUILayout;

        [GlyphDataSocket(typeof(Boolean), true, "useGUILayout", "local_useGUILayout", false, true, false)]
        public GlyphDataSocket useGUILayoutSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) 
        {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException (_refTargetSocket);
            }            
            _refTarget = _refTargetSocket.GetData<MonoBehaviour>();

            // With the socket inactive the stored value is written again, for example false on a
            // first run.
            if (useGUILayoutSocket.isItemActive) {
                local_useGUILayout = useGUILayoutSocket.GetData<Boolean>();
            }

            _refTarget.useGUILayout = local_useGUILayout;

            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "useGUILayout\r\n\r\nDisabling this lets you skip the GUI layout phase.\r\n\r\n";
        }
    }
}
