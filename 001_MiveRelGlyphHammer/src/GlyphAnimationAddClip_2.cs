/*
 * Graph node that calls the four-argument Animation.AddClip overload, which takes a frame range
 * but no loop flag, on an Animation from its priority socket. Execute first reads the required
 * target. It then refreshes each argument field whose socket has an active item, calls AddClip
 * with the four fields, and returns the base class's Execute result.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Animation), typeof(UnityEngine.AnimationClip), typeof(string), typeof(int), typeof(int))]
    [GlyphNode("Animation/Animation/AddClip", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddClip (clip, newName, firstFrame, lastFrame)")]
    public class GlyphAnimationAddClip_2 : GlyphOp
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
        /// Each int field is named in its socket attribute and keeps its stored value whenever that
        /// socket is unwired, so it acts as the default frame.
        /// </summary>
        public int local_firstFrame;
        [GlyphDataSocket(typeof(int), true, "firstFrame", "local_firstFrame", false, true, false)]
        public GlyphDataSocket firstFrameSocket;

        public int local_lastFrame;
        [GlyphDataSocket(typeof(int), true, "lastFrame", "local_lastFrame", false, true, false)]
        public GlyphDataSocket lastFrameSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Execution stops with an exception when no Animation is connected, before any
            // argument field changes.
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


            // Example: wiring firstFrame to 5 and lastFrame to 30 gives AddClip(clip, name, 5,
            // 30). Leaving both unwired on a fresh node gives AddClip(clip, name, 0, 0).
            if (firstFrameSocket.isItemActive)
            {
                local_firstFrame = firstFrameSocket.GetData<int>();
            }


            if (lastFrameSocket.isItemActive)
            {
                local_lastFrame = lastFrameSocket.GetData<int>();
            }


               // The frame values are forwarded without any range check here.
               _refTarget.AddClip(local_clip, local_newName, local_firstFrame, local_lastFrame);

            return base.Execute(addl);
        }



        public override string GetTooltip()
        {
            return "Void Animation.AddClip(AnimationClip clip, String newName, Int firstFrame, Int lastFrame)\r\n\r\nAdds clip to the only play between firstFrame and lastFrame. The new clip will also be added to the animation with name newName.\r\n\r\naddLoopFrameShould an extra frame be inserted at the end that matches the first frame? Turn this on if you are making a looping animation.\r\nclip\r\nnewName\r\nfirstFrame\r\nlastFrame\r\n";
        }



    }
}
