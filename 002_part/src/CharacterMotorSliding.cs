/*
 * Plain serializable holder of four sliding settings with their default values.
 */
using System;

[Serializable]
public class CharacterMotorSliding
{
    public bool enabled = true;
    public float slidingSpeed = 15f;
    public float sidewaysControl = 1f;
    public float speedControl = 0.4f;
}
