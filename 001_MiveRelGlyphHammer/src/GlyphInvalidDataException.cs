/*
 * Exception for data sockets that lack usable input. Each constructor flags the node and graph
 * with hasError, marks the affected sockets, and logs an error naming the behaviour, graph and
 * node. The multi-socket forms list only the sockets that are not linked. The thrower need not
 * report anything itself, and GlyphGraph.Execute absorbs this type without further handling.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    public class GlyphInvalidDataException : Exception
    {
        private const string glyph = "Glyph: ";
        /// <summary>
        /// Comma-separated names of the unlinked sockets, built by HandleExceptionForSockets and
        /// used in the multi-socket messages.
        /// </summary>
        public string socketNames;

        public GlyphInvalidDataException(GlyphDataSocket glyphDataSocket)
        {
            HandleExceptionForSocket(glyphDataSocket);
            Debug.LogError(glyph + "Data Socket (" + glyphDataSocket.name + ") of node (" + glyphDataSocket.node.graph.behaviour.name + "." + glyphDataSocket.graph.name + "." + glyphDataSocket.node.name + ") has invalid data.  Did you plug in a valid " + glyphDataSocket.name + "?");
        }

        public GlyphInvalidDataException(params GlyphDataSocket[] sockets)
        {
            HandleExceptionForSockets(sockets);
            // The array must hold at least one socket, since its first socket supplies the node
            // path for the log line.
            Debug.LogError(glyph + "The following Data Sockets of node (" + sockets[0].node.graph.behaviour.name + "." + sockets[0].graph.name + "." + sockets[0].node.name + ") have invalid data.  Did you plug in a valid " + socketNames + "?");
        }

        public GlyphInvalidDataException(List<GlyphDataSocket> sockets)
        {
            var socketsArray = sockets.ToArray();
            HandleExceptionForSockets(socketsArray);
            Debug.LogError(glyph + "The following Data Sockets of node (" + socketsArray[0].node.graph.behaviour.name + "." + socketsArray[0].graph.name + "." + socketsArray[0].node.name + ") have invalid data.  Did you plug in a valid " + socketNames + "?");
        }

        public GlyphInvalidDataException(string message, GlyphDataSocket socket) : base(glyph + message)
        {
            HandleExceptionForSocket(socket);
            Debug.LogError(glyph + message + " (" + socket.node.graph.behaviour.name + "." + socket.graph.name + "." + socket.node.name + ": " + socket.name + ")");
        }

        public GlyphInvalidDataException(string message, params GlyphDataSocket[] sockets)
        {
            HandleExceptionForSockets(sockets);
            Debug.LogError(glyph + message + " (" + sockets[0].node.graph.behaviour.name + "." + sockets[0].graph.name + "." + sockets[0].node.name + ": " + socketNames + ")");
        }

        public GlyphInvalidDataException(string message, List<GlyphDataSocket> sockets) : base(glyph + message)
        {
            var socketsArray = sockets.ToArray();
            HandleExceptionForSockets(socketsArray);
            Debug.LogError(glyph + message + " (" + socketsArray[0].node.graph.behaviour.name + "." + socketsArray[0].graph.name + "." + socketsArray[0].node.name + ": " + socketNames + ")");
        }

        private void HandleExceptionForSocket(GlyphDataSocket socket)
        {
            // Flags go upward so the socket, its node and its graph all show the error.
            socket.node.graph.hasError = true;
            socket.node.hasError = true;
            socket.hasError = true;
        }

        private void HandleExceptionForSockets(GlyphDataSocket[] sockets)
        {
            // Node and graph flags come from the first socket alone, so sockets of other nodes do
            // not get their nodes flagged.
            sockets[0].node.graph.hasError = true;
            sockets[0].node.hasError = true;

            int numSockets = 0;

            for (int x = 0; x < sockets.Length; x++)
            {
                // Only unlinked sockets are named and flagged, e.g. sockets a (linked), b and c
                // give "b, c". socketNames starts null, which C# string concatenation treats as
                // empty.
                if (!sockets[x].isItemActive)
                {
                    if (numSockets > 0)
                    {
                        socketNames += ", ";
                    }
                    socketNames += sockets[x].name;
                    sockets[x].hasError = true;
                    ++numSockets;
                }
            }
        }
    }
}
