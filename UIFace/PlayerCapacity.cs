namespace UIFace
{
    /// <summary>
    /// What the player can do once it has started; the host sends it as an int.
    /// </summary>
    public enum PlayerCapacity
    {
        Resume
    }
}
