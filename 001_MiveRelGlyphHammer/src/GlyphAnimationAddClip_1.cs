/*
 * Graph node that calls the five-argument Animation.AddClip overload, with a frame range and a
 * loop-frame flag, on an Animation taken from its priority socket. Execute first reads the target.
 * It then copies each argument socket that has an active item into its local_ field, in
 * declaration order. Next it calls AddClip with the five fields, and finally returns the result of
 * the base class's Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Animation), typeof(UnityEngine.AnimationClip), typeof(string), typeof(int), typeof(int), typeof(bool))]
    [GlyphNode("Animation/Animation/AddClip", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddClip (clip, newName, firstFrame, lastFrame, addLoopFrame)")]
    public class GlyphAnimationAddClip_1 : GlyphOp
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

        /// <summary>
        /// The local_ fields double as fallback values: each socket attribute names its field, and
        /// an unwired socket leaves that field's current value to be passed.
        /// </summary>
        public int local_firstFrame;
        [GlyphDataSocket(typeof(int), true, "firstFrame", "local_firstFrame", false, true, false)]
        public GlyphDataSocket firstFrameSocket;

        public int local_lastFrame;
        [GlyphDataSocket(typeof(int), true, "lastFrame", "local_lastFrame", false, true, false)]
        public GlyphDataSocket lastFrameSocket;

        public bool local_addLoopFrame;
        [GlyphDataSocket(typeof(bool), true, "addLoopFrame", "local_addLoopFrame", false, true, false)]
        public GlyphDataSocket addLoopFrameSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing Animation target aborts the node with an exception, so AddClip is never
            // reached with no target.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.Animation>();

            if (clipSocket.isItemActive)
            {
                local_clip = clipSocket.GetData<UnityEngine.AnimationClip>();
            }


            if (newNameSocket.isItemActive)
            {
                local_newName = newNameSocket.GetData<string>();
            }


            // Example: with firstFrame wired to 10 and everything else on a fresh node unwired
            // except clip and name, the call becomes AddClip(clip, name, 10, 0, false), since int
            // fields start at 0 and bool at false.
            if (firstFrameSocket.isItemActive)
            {
                local_firstFrame = firstFrameSocket.GetData<int>();
            }


            if (lastFrameSocket.isItemActive)
            {
                local_lastFrame = lastFrameSocket.GetData<int>();
            }


            if (addLoopFrameSocket.isItemActive)
            {
                local_addLoopFrame = addLoopFrameSocket.GetData<bool>();
            }


               // Nothing here compares firstFrame with lastFrame or checks them against the clip,
               // so whatever range the fields hold is handed straight to AddClip.
               _refTarget.AddClip(local_clip, local_newName, local_firstFrame, local_lastFrame, local_addLoopFrame);

            return base.Execute(addl);
        }



        public override string GetTooltip()
        {
            return "Void Animation.AddClip(AnimationClip clip, String newName, Int firstFrame, Int lastFrame, Bool addLoopFrame)\r\n\r\nAdds clip to the only play between firstFrame and lastFrame. The new clip will also be added to the animation with name newName.\r\n\r\naddLoopFrameShould an extra frame be inserted at the end that matches the first frame? Turn this on if you are making a looping animation.\r\nclip\r\nnewName\r\nfirstFrame\r\nlastFrame\r\n";
        }



    }
}
