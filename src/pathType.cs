/*
 * Kinds of path a route can follow: circular or line.
 */
using UnityEngine;

public enum pathType {circular, line};
