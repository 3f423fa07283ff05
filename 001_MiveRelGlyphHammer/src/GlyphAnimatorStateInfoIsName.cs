/*
 * Node that asks an AnimatorStateInfo whether a given name matches its state. Execute reads the
 * state info and refreshes local_name only when the name socket is active. It stores the IsName
 * result in retValue, then returns base.Execute. ResultGetData hands out that stored value through
 * the Boolean plug, so readers see the last Execute, not the current socket contents.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof( UnityEngine.AnimatorStateInfo ), typeof( String ) })]
    [GlyphSupportsSocket(new[] { typeof( Boolean ) })]
    [GlyphNode("Animation/AnimatorStateInfo/IsName",    functionSignature = "IsName (name)")]
    public class GlyphAnimatorStateInfoIsName : GlyphOp {

        public UnityEngine.AnimatorStateInfo _refTarget;
        [GlyphDataSocket(typeof( UnityEngine.AnimatorStateInfo ), true, "AnimatorStateInfo", null, false, true, false, hasPriority = true)]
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
            _refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorStateInfo>();
            // An inactive name socket leaves local_name at its previous value. That is null on a
            // first run, and null is then passed to IsName.
            if ( nameSocket.isItemActive ) {
                local_name = nameSocket.GetData<String>();
            }
            retValue = _refTarget.IsName(local_name);
            return base.Execute( addl );
        }
        // Before any Execute this returns false, the field default. The bool is boxed into the
        // object return.
        public object ResultGetData() {
            return retValue;
        }


        // Tooltip
        public override string GetTooltip() {
            return @"Bool AnimatorStateInfo.IsName(String name)

Does name match the name of the active state in the statemachine?

name
";
        }
    }
}
