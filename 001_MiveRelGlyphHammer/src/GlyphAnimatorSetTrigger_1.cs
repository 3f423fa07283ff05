/*
 * Fires an Animator trigger parameter chosen by its integer id. Execute requires the Animator
 * socket, reads the id when its socket is active, calls SetTrigger and then runs the base Execute.
 * The id can come from the StringToHash node's result.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug( new System.Type[]{typeof(UnityEngine.Animator), typeof(int)} )]
    [GlyphNode( "Animation/Animator/SetTrigger",100,100,0,8,0,20,0,false,false,false,true, null, functionSignature="SetTrigger (id)")]
    public class GlyphAnimatorSetTrigger_1 : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Used when idSocket is inactive. An int field that was never assigned is 0.
        public int local_id;
        [GlyphDataSocket(typeof(int), true, "id", "local_id")]
        public GlyphDataSocket idSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The node throws for a missing Animator before the id is read.
            if( !_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            
            if( idSocket.isItemActive)
            {
                local_id = idSocket.GetData<int>();
            }
            
            // The id is expected to be the hash of the trigger's name, as Animator.StringToHash
            // produces it.
            _refTarget.SetTrigger(local_id);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void Animator.SetTrigger(Int id)

See IAnimatorControllerPlayable.SetTrigger.

name
id
";
        }
    }
}
