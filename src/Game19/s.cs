namespace Game19
{
	public enum s
	{
	}
}
