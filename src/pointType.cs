/*
 * Role of a point in a sequence: startPoint, midPoint or endPoint.
 */
using UnityEngine;

public enum pointType {startPoint, midPoint, endPoint};
