/*
 * Fires an Animator trigger parameter chosen by its string name. Execute requires the Animator
 * socket and takes the name from its socket when that socket is active. It then calls SetTrigger
 * and continues through the base Execute.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug( new System.Type[]{typeof(UnityEngine.Animator), typeof(string)} )]
    [GlyphNode( "Animation/Animator/SetTrigger",100,100,0,8,0,20,0,false,false,false,true, null, functionSignature="SetTrigger (name)")]
    public class GlyphAnimatorSetTrigger : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Used when nameSocket is inactive. A string field that was never assigned holds null, and
        // that null is passed through unchanged.
        public string local_name;
        [GlyphDataSocket(typeof(string), true, "name", "local_name")]
        public GlyphDataSocket nameSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing Animator throws before the name is read.
            if( !_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            
            if( nameSocket.isItemActive)
            {
                local_name = nameSocket.GetData<string>();
            }
            
            // The name must match a trigger parameter in the Animator's controller. This overload
            // looks it up by string on every call.
            _refTarget.SetTrigger(local_name);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void Animator.SetTrigger(String name)

See IAnimatorControllerPlayable.SetTrigger.

name
id
";
        }
    }
}
