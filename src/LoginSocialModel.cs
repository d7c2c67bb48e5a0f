/// <summary>
/// Tracks whether the player is logged in socially and what their name is. Each setter passes its
/// backing field by ref to the base UpdateValue, and the name starts out empty.
/// </summary>
public class LoginSocialModel : Assets.Code.Model.BaseUpdatableModel
{
	public LoginSocialModel()
	{
	}

	public bool IsLogged
	{
		get
		{
			return this.isLogged;
		}
		set
		{
			base.UpdateValue<bool>(ref this.isLogged, value);
		}
	}

	public string PlayerName
	{
		get
		{
			return this.playerName;
		}
		set
		{
			base.UpdateValue<string>(ref this.playerName, value);
		}
	}

	private bool isLogged;

	private string playerName = string.Empty;
}
