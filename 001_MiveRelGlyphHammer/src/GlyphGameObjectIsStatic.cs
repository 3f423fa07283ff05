/*
 * Graph node that writes GameObject.isStatic. Execute demands an active GameObject socket, takes
 * the flag from its socket or keeps local_isStatic, assigns it and then runs base.Execute. It has
 * no data plug; GlyphGameObjectIsStatic_Get is the reading counterpart under the same node path.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;
using Random=UnityEngine.Random;

namespace MiveRel.GlyphHammer {
  [GlyphSupportsPlug(new Type[] { typeof(GameObject), typeof(bool), })]
  [GlyphNode("GameObject/IsStatic", 100, 100, functionSignature="IsStatic_Set")]
  public class GlyphGameObjectIsStatic : GlyphOp {
    // Tooltip String
    //====================================================================================
    public override string GetTooltip() { return "isStatic\r\n\r\nEditor only API that specifies if a game object is static.\r\n\r\n"; }
    //====================================================================================
    public GlyphGameObjectIsStatic() { }

    // Script Socket _refTarget
    //---------------------------------------------------------
    public GameObject _refTarget;

    [GlyphDataSocket(typeof(GameObject), label: "GameObject", hasPriority: true)]
    public GlyphDataSocket _refTargetSocket;


    // Script Socket isStatic
    //---------------------------------------------------------
    public bool local_isStatic;

    [GlyphDataSocket(typeof(bool), dataFieldName: "local_isStatic", label: "isStatic")]
    public GlyphDataSocket isStaticSocket;


    public override GlyphExecutionPlug[] Execute(object addl = null) {
      // Get Variables
      //---------------------------------------------------------
      if (_refTargetSocket.isItemActive == false) {
        // Throwing here leaves the target's isStatic untouched.
        throw new GlyphInvalidDataException(_refTargetSocket);
      }
      _refTarget = _refTargetSocket.GetData<GameObject>();
      if (isStaticSocket.isItemActive) {
        // When this socket is inactive, local_isStatic keeps its prior value; a bool field never
        // assigned is false, so the target is then made non-static.
        local_isStatic = isStaticSocket.GetData<bool>();
      }



      // Script Execution
      //---------------------------------------------------------
      _refTarget.isStatic = local_isStatic;


      return base.Execute(addl);
    }
  }
}
