/*
 * Sets the playerId field of a player-connection MessageEventArgs as one execution step. Execute
 * resolves the event args from the priority socket and reads an Int32 from playerIdSocket when
 * that socket is active. It writes the value into the object's field and then hands control to
 * base.Execute.
 */
using System;

using UnityEngine;
using UnityEngine.Networking.PlayerConnection;

namespace MiveRel.GlyphHammer {
#region Class Implementation
    [GlyphSupportsPlug(typeof(MessageEventArgs), typeof(Int32))]
    [GlyphNode("MessageEventArgs/PlayerId", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PlayerId_Set")]
    public class GlyphMessageEventArgsPlayerId : GlyphOp {
    #region Parameters
        public MessageEventArgs _refTarget;

        [GlyphDataSocket(typeof(MessageEventArgs), true, "MessageEventArgs", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Unlike the reference-typed inputs, this is an int, so with no active socket and no
        /// earlier read it stays 0 and 0 is written. The socket attribute names this field in its
        /// fourth argument.
        /// </summary>
        public int local_playerId;
        [GlyphDataSocket(
            typeof(Int32),
            true,
            "playerId",
            "local_playerId",
            false,
            true,
            false
        )]
        public GlyphDataSocket playerIdSocket;
    #endregion

    #region Functions
    #endregion

    #region Methods
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<MessageEventArgs>();

            if(playerIdSocket.isItemActive) {
                local_playerId = playerIdSocket.GetData<Int32>();
            }

            // The write lands on the shared event args object, so later readers of the same
            // instance, such as GlyphMessageEventArgsPlayerId_Get, see the new id.
            _refTarget.playerId = local_playerId;

            return base.Execute(addl);
        }
    #endregion

    #region Tooltip
        public override string GetTooltip() {
            return "playerId\r\n\r\nThe Player ID that the data is received from.\r\n\r\n";
        }
    #endregion
    }
#endregion
}
