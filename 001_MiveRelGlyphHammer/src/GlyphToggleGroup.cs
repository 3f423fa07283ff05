/*
 * Assigns a ToggleGroup to a UnityEngine.UI.Toggle during execution. The Toggle is required from
 * the priority socket. The group is taken from groupSocket when it is active, or else from
 * local_group. It is then written to Toggle.group, and the result of base.Execute is returned.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.Events;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("UI/Toggle/Group", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Group_Set")]
    [GlyphSupportsPlug(new System.Type[] {
        typeof(UnityEngine.UI.Toggle),
        typeof(UnityEngine.UI.ToggleGroup),
    })]

    public class GlyphToggleGroup : GlyphOp
    {
        public UnityEngine.UI.Toggle _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Toggle), true, "Toggle", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // This reference field is null until something assigns it, so executing with the group
        // socket inactive and nothing assigned sets the Toggle's group to null.
        public UnityEngine.UI.ToggleGroup local_group;
        [GlyphDataSocket(typeof(UnityEngine.UI.ToggleGroup), true, "group", null, false, true, false)]
        public GlyphDataSocket groupSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Toggle>();


            // An active socket replaces local_group, and the new group is kept for later runs.
            if (groupSocket.isItemActive)
            {
                local_group = groupSocket.GetData<UnityEngine.UI.ToggleGroup>();
            }

            _refTarget.group = local_group;

            return(base.Execute(addl));
        }

        public override string GetTooltip()
        {
            return "group\r\n" +
                   "\r\n" +
                   "Group the toggle belongs to.\r\n" +
                   "\r\n";
        }
    }
}
