/*
 * The three outcomes a publisher login can report: login, logout or failure.
 */
namespace Assets.Code.Managers
{
	public enum ZenvalorLoginResultState { LOGIN, LOGOUT, FAILED }
}
