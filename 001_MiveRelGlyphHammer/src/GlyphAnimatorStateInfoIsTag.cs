/*
 * Node that asks an AnimatorStateInfo whether a given tag matches its state. Execute reads the
 * state info and refreshes local_tag only when the tag socket is active. It stores the IsTag
 * result in retValue, then returns base.Execute. ResultGetData later serves that stored value
 * through the Boolean plug, so a read reflects the most recent Execute rather than the sockets at
 * read time.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof( UnityEngine.AnimatorStateInfo ), typeof( String ) })]
    [GlyphSupportsSocket(new[] { typeof( Boolean ) })]
    [GlyphNode("Animation/AnimatorStateInfo/IsTag",    functionSignature = "IsTag (tag)")]
    public class GlyphAnimatorStateInfoIsTag : GlyphOp {

        public UnityEngine.AnimatorStateInfo _refTarget;
        [GlyphDataSocket(typeof( UnityEngine.AnimatorStateInfo ), true, "AnimatorStateInfo", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public String local_tag;
        // The fourth argument names the local_tag field as a string, matching the field declared
        // above.
        [GlyphDataSocket(typeof( String ), true, "tag", "local_tag", false, true, false)]
        public GlyphDataSocket tagSocket;
        public Boolean retValue;
        [GlyphDataPlug(typeof( Boolean ), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute( object addl = null ) {
            if ( !_refTargetSocket.isItemActive ) { throw new GlyphInvalidDataException( _refTargetSocket ); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorStateInfo>();
            // An inactive tag socket keeps local_tag from the previous run. On a first run that is
            // null, and null is then passed to IsTag.
            if ( tagSocket.isItemActive ) {
                local_tag = tagSocket.GetData<String>();
            }
            retValue = _refTarget.IsTag(local_tag);
            return base.Execute( addl );
        }
        // Returns false, the field default, if read before Execute has run. The bool is boxed into
        // object.
        public object ResultGetData() {
            return retValue;
        }


        // Tooltip
        public override string GetTooltip() {
            return @"Bool AnimatorStateInfo.IsTag(String tag)

Does tag match the tag of the active state in the statemachine.

tag
";
        }
    }
}
