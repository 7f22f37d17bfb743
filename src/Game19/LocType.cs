/*
 * Has no named members, so keys are written as cast integers, as in (LocType)1.
 */
namespace Game19
{
	public enum LocType
	{
	}
}
