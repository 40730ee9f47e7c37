/*
 * Character behaviour states: patroling, runingFrom, idle, dead, hitted and after_escape.
 */
using UnityEngine;

public enum characterState {patroling, runingFrom, idle, dead, hitted, after_escape};
