/*
 * Defines two serializable label-value pairs, one pairing a name with a rotation and one with a
 * position, so Unity can store them in inspector fields and lists.
 */
using System;
using UnityEngine;

[System.Serializable]
public class RotationValue
{
    public string name;
    public Quaternion rotation;

    public RotationValue(string name, Quaternion rotation)
    {
        this.name = name;
        this.rotation = rotation;
    }
}

[System.Serializable]
public class PositionValue
{
    public string name;
    public Vector3 position;

    public PositionValue(string name, Vector3 position)
    {
        this.name = name;
        this.position = position;
    }
}
