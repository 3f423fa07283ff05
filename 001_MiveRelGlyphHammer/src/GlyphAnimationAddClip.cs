/*
 * Graph node that calls Animation.AddClip with a clip and a name on an Animation taken from its
 * priority socket. Execute first requires and reads the target. It then refreshes each argument
 * field from its socket, but only when that socket has an active item. Finally it makes the call
 * and returns whatever the base class's Execute returns.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Animation), typeof(UnityEngine.AnimationClip), typeof(string))]
    [GlyphNode("Animation/Animation/AddClip", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddClip (clip, newName)")]
    public class GlyphAnimationAddClip : GlyphOp
    {
        public UnityEngine.Animation _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Animation), true, "Animation", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public UnityEngine.AnimationClip local_clip;
        [GlyphDataSocket(typeof(UnityEngine.AnimationClip), true, "clip", null, false, true, false)]
        public GlyphDataSocket clipSocket;

        public string local_newName;
        [GlyphDataSocket(typeof(string), true, "newName", "local_newName", false, true, false)]
        public GlyphDataSocket newNameSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The Animation target is mandatory: without an active item the node throws before any
            // argument is read or AddClip runs.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.Animation>();

            // An inactive socket leaves its local_ field untouched, so the last wired value is
            // reused; if nothing was ever wired, a null clip is passed.
            if (clipSocket.isItemActive)
            {
                local_clip = clipSocket.GetData<UnityEngine.AnimationClip>();
            }


            if (newNameSocket.isItemActive)
            {
                local_newName = newNameSocket.GetData<string>();
            }


               _refTarget.AddClip(local_clip, local_newName);

            return base.Execute(addl);
        }



        public override string GetTooltip()
        {
            return "Void Animation.AddClip(AnimationClip clip, String newName)\r\n\r\nAdds a clip to the animation with name newName.\r\n\r\nclip\r\nnewName\r\n";
        }



    }
}
