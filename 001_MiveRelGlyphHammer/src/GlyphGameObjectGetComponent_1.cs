/*
 * Exposes the string overload of GameObject.GetComponent as a graph node. Execute requires the
 * GameObject socket to be active and takes the type name from its socket or from local_type. It
 * asks the target for a component of that name and caches it in retValue for ResultGetData. A
 * missing component yields null on the result plug.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;
using Random=UnityEngine.Random;

namespace MiveRel.GlyphHammer {
  [GlyphSupportsPlug(new Type[] { typeof(GameObject), typeof(string), })]
  [GlyphSupportsSocket(new Type[] { typeof(Component), })]
  [GlyphNode("GameObject/GetComponent", 100, 100, functionSignature="GetComponent (type)")]
  public class GlyphGameObjectGetComponent_1 : GlyphOp {
    // Tooltip String
    //====================================================================================
    public override string GetTooltip() { return "Component GameObject.GetComponent(String type)\r\n\r\nReturns the component with name type if the game object has one attached, null if it doesn't.\r\n\r\ntypeThe type of Component to retrieve.\r\n"; }
    //====================================================================================
    public GlyphGameObjectGetComponent_1() { }

    // Script Socket _refTarget
    //---------------------------------------------------------
    public GameObject _refTarget;

    [GlyphDataSocket(typeof(GameObject), label: "GameObject", hasPriority: true)]
    public GlyphDataSocket _refTargetSocket;


    // Script Socket type
    //---------------------------------------------------------
    public string local_type;

    [GlyphDataSocket(typeof(string), dataFieldName: "local_type", label: "type")]
    public GlyphDataSocket typeSocket;


    // Script Socket Result
    //---------------------------------------------------------
    public Component retValue;

    [GlyphDataPlug(typeof(Component), "ResultGetData", label: "Component", arrayConnector: false, hasPriority: false)]
    public GlyphDataPlug result;


    public override GlyphExecutionPlug[] Execute(object addl = null) {
      // Get Variables
      //---------------------------------------------------------
      if (_refTargetSocket.isItemActive == false) {
        // The target is checked first, so an inactive GameObject socket aborts Execute before the
        // type socket is read and before base.Execute runs.
        throw new GlyphInvalidDataException(_refTargetSocket);
      }
      // Only the socket's active flag is checked; the GameObject it yields is used as returned.
      _refTarget = _refTargetSocket.GetData<GameObject>();
      if (typeSocket.isItemActive) {
        // When this socket is inactive, the name held in local_type from the field or an earlier
        // run is used.
        local_type = typeSocket.GetData<string>();
      }



      // Script Execution
      //---------------------------------------------------------
      retValue = _refTarget.GetComponent( local_type );


      return base.Execute(addl);
    }

    public object ResultGetData() {
      return retValue;
    }
  }
}
