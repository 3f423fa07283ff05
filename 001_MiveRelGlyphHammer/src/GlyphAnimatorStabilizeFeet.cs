/*
 * Turns an Animator's automatic feet stabilization on or off from a boolean input; it is the
 * setter paired with StabilizeFeet_Get. Execute requires the Animator socket, takes the flag from
 * its socket when active, writes it, then runs the base Execute.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug( new System.Type[]{typeof(UnityEngine.Animator), typeof(bool)} )]
    [GlyphNode( "Animation/Animator/StabilizeFeet",100,100,0,8,0,20,0,false,false,false,true, null, functionSignature="StabilizeFeet_Set")]
    public class GlyphAnimatorStabilizeFeet : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Used when stabilizeFeetSocket is inactive. A bool field that was never assigned is
        // false, which would switch stabilization off.
        public bool local_stabilizeFeet;
        [GlyphDataSocket(typeof(bool), true, "stabilizeFeet", "local_stabilizeFeet")]
        public GlyphDataSocket stabilizeFeetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing Animator throws before the flag is read or written.
            if( !_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            
            if( stabilizeFeetSocket.isItemActive)
            {
                local_stabilizeFeet = stabilizeFeetSocket.GetData<bool>();
            }
            
            // Applies to feet during transitions and blending, as stated in the tooltip.
            _refTarget.stabilizeFeet = local_stabilizeFeet;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"stabilizeFeet

Automatic stabilization of feet during transition and blending.

";
        }
    }
}
