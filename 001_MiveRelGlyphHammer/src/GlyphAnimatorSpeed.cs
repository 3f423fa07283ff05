/*
 * Writes an Animator's playback speed from a graph input; it is the setter half of the Speed pair,
 * with Speed_Get as the reader. Execute requires the Animator socket, takes the speed from its
 * socket when active, assigns it, and continues through the base Execute.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug( new System.Type[]{typeof(UnityEngine.Animator), typeof(float)} )]
    [GlyphNode( "Animation/Animator/Speed",100,100,0,8,0,20,0,false,false,false,true, null, functionSignature="Speed_Set")]
    public class GlyphAnimatorSpeed : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Used when speedSocket is inactive. A float field never assigned is 0, and writing that
        // speed freezes playback.
        public float local_speed;
        [GlyphDataSocket(typeof(float), true, "speed", "local_speed")]
        public GlyphDataSocket speedSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if( !_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            
            if( speedSocket.isItemActive)
            {
                local_speed = speedSocket.GetData<float>();
            }
            
            // The assignment takes effect immediately. A speed of 1 is normal playback, 2 is
            // double speed and 0.5 is half speed.
            _refTarget.speed = local_speed;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"speed

The playback speed of the Animator. 1 is normal playback speed.

";
        }
    }
}
