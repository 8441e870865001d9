namespace b
{
    internal class ThisModule
    {
    }
}
