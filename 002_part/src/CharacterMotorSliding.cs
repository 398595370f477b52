using System;

[Serializable]
public class CharacterMotorSliding
{
    public bool enabled;
    public float slidingSpeed;
    public float sidewaysControl;
    public float speedControl;
    /// <summary>
    /// These defaults hold only until serialized Inspector values replace them.
    /// </summary>
    public CharacterMotorSliding ()
    {
        enabled = true;
        slidingSpeed = 15f;
        sidewaysControl = 1f;
        speedControl = 0.4f;
    }
}
