/*
 * Declares two wheel role enums with the same members, and an X/Y/Z axis enum.
 */
using UnityEngine;

[System.Serializable]
public enum wheelType
{
    Steer,
    SteerAndMotor,
    Motor,
    JustAWheel
}

[System.Serializable]
public enum wheelTypes
{
	

    Steer,
    SteerAndMotor,
    Motor,
    JustAWheel
}

[System.Serializable]
public enum ConstraintAxis
{

  
  
    X,

    Y,

    Z
}
