/*
 * Overwrites the data byte array of a player-connection MessageEventArgs as one execution step.
 * Execute resolves the event args from the priority socket and reads a byte array from dataSocket
 * when that socket is active. It stores the array in the object's data field and continues through
 * base.Execute.
 */
using UnityEngine;
using UnityEngine.Networking.PlayerConnection;

namespace MiveRel.GlyphHammer {
#region Class Implementation
    [GlyphSupportsPlug(typeof(MessageEventArgs), typeof(byte))]
    [GlyphNode("MessageEventArgs/Data", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Data_Set")]
    public class GlyphMessageEventArgsData : GlyphOp {
    #region Parameters
        public MessageEventArgs _refTarget;

        [GlyphDataSocket(typeof(MessageEventArgs), true, "MessageEventArgs", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Holds the last byte array read from dataSocket. An inactive socket causes this stored
        /// array, or null before any read, to be written into data.
        /// </summary>
        public byte[] local_data;
        [GlyphDataSocket(
            typeof(byte[]),
            true,
            "data",
            null,
            false,
            true,
            false,
            isArrayConnector = true
        )]
        public GlyphDataSocket dataSocket;
    #endregion

    #region Functions
    #endregion

    #region Methods
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<MessageEventArgs>();

            if(dataSocket.isItemActive) {
                local_data = dataSocket.GetData<byte[]>();
            }

            // MessageEventArgs is a class, so this write is seen by every holder of the same event
            // args object, not only by this graph.
            _refTarget.data = local_data;

            return base.Execute(addl);
        }
    #endregion

    #region Tooltip
        public override string GetTooltip() {
            return "data\r\n\r\nData that is received.\r\n\r\n";
        }
    #endregion
    }
#endregion
}
