/*
 * Plain data holder with an int, a float and a Vector3 position.
 */
using UnityEngine;

public class radarnesne
{

    public int tur; 
    public float mes;
    public Vector3 pos;
}
