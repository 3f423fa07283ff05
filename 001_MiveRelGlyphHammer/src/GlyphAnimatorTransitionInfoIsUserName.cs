/*
 * Node that asks an AnimatorTransitionInfo whether a given user-specified name matches its
 * transition. Execute reads the transition info and refreshes local_name only when the name socket
 * is active. It stores the IsUserName result in retValue, then returns base.Execute. ResultGetData
 * later hands out that stored value through the Boolean plug, so readers see the most recent
 * Execute, not the current socket values.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof( UnityEngine.AnimatorTransitionInfo ), typeof( String ) })]
    [GlyphSupportsSocket(new[] { typeof( Boolean ) })]
    [GlyphNode("Animation/AnimatorTransitionInfo/IsUserName",    functionSignature = "IsUserName (name)")]
    public class GlyphAnimatorTransitionInfoIsUserName : GlyphOp {

        public UnityEngine.AnimatorTransitionInfo _refTarget;
        [GlyphDataSocket(typeof( UnityEngine.AnimatorTransitionInfo ), true, "AnimatorTransitionInfo", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public String local_name;
        // The fourth argument names the local_name field as a string, matching the field declared
        // above.
        [GlyphDataSocket(typeof( String ), true, "name", "local_name", false, true, false)]
        public GlyphDataSocket nameSocket;
        public Boolean retValue;
        [GlyphDataPlug(typeof( Boolean ), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute( object addl = null ) {
            if ( !_refTargetSocket.isItemActive ) { throw new GlyphInvalidDataException( _refTargetSocket ); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorTransitionInfo>();
            // An inactive name socket keeps local_name from an earlier run. On a first run that is
            // null, and null is then passed to IsUserName.
            if ( nameSocket.isItemActive ) {
                local_name = nameSocket.GetData<String>();
            }
            retValue = _refTarget.IsUserName(local_name);
            return base.Execute( addl );
        }
        // Returns false, the field default, if read before Execute has run. The bool is boxed into
        // the object return.
        public object ResultGetData() {
            return retValue;
        }


        // Tooltip
        public override string GetTooltip() {
            return @"Bool AnimatorTransitionInfo.IsUserName(String name)

Does userName match the name of the active Transition.

name
";
        }
    }
}
