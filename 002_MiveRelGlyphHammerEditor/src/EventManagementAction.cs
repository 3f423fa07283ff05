/*
 * Names the two management actions, Rename and Delete, as enum values.
 */
using UnityEditor;
using UnityEngine;

namespace MiveRel.GlyphHammer.Editor
{
    public enum EventManagementAction
    {
        Rename, 
        Delete, 
    }
}
