/*
 * Serializable UI event identifiers for confirming or cancelling a teleport.
 */
using System;
using UnityEngine;
using jalriNor.Legion.Events;

[Serializable]
public enum UIEvents
{
    TeleportGo,
    TeleportCancle
}
