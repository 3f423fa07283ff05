/*
 * Exposes the data byte array of a MessageEventArgs as an array-valued data plug. The class has no
 * Execute, so data_GetData is called on every read of the plug.
 */
using UnityEngine;
using UnityEngine.Networking.PlayerConnection;

namespace MiveRel.GlyphHammer {
#region Class Implementation
    [GlyphSupportsPlug(typeof(MessageEventArgs))]
    [GlyphSupportsSocket(typeof(byte))]
    [GlyphNode("MessageEventArgs/Data", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Data_Get")]
    public class GlyphMessageEventArgsData_Get : GlyphNoOp {
    #region Parameters
        public MessageEventArgs _refTarget;

        [GlyphDataSocket(typeof(MessageEventArgs), true, "MessageEventArgs", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(
            typeof(byte),
            "data_GetData",
            true,
            "data",
            false,
            false,
            isArrayConnector = true
        )]
        public GlyphDataPlug dataPlug;
    #endregion

    #region Functions
        /// <summary>
        /// Resolves the event args on each call and throws GlyphInvalidDataException if that socket
        /// is inactive. It returns the data field itself rather than a copy, so changing its bytes
        /// changes the message contents every other holder sees.
        /// </summary>
        public object data_GetData() {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<MessageEventArgs>();

            return _refTarget.data;
        }
    #endregion

    #region Methods
    #endregion

    #region Tooltip
        public override string GetTooltip() {
            return "data\r\n\r\nData that is received.\r\n\r\n";
        }
    #endregion
    }
#endregion
}
