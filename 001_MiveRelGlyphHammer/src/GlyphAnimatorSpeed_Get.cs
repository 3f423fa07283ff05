/*
 * Exposes an Animator's current playback speed as a float data output. There is no execution step:
 * the value is computed each time the plug's getter is called, so it reflects the speed at that
 * moment.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug( new System.Type[]{typeof(UnityEngine.Animator)} )]
    [GlyphSupportsSocket( new System.Type[]{typeof(float)} )]
    [GlyphNode( "Animation/Animator/Speed",100,100,0,8,0,20,0,false,false,false,true, null, functionSignature="Speed_Get")]
    public class GlyphAnimatorSpeed_Get : GlyphNoOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // The attribute names speed_GetData by string as the method that produces this plug's
        // value.
        [GlyphDataPlug(typeof(float), "speed_GetData", true, "speed")]
        public GlyphDataPlug speedPlug;
        // Throws if the Animator socket is inactive. Otherwise it reads the live speed and returns
        // it as a boxed float.
        public object speed_GetData()
        {
            if( !_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            return _refTarget.speed;
        }

        public override string GetTooltip()
        {
            return @"speed

The playback speed of the Animator. 1 is normal playback speed.

";
        }
    }
}
