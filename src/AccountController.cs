using System;

/// <summary>The link between the game account and a social or publisher account.</summary>
public abstract class AccountController
{
	protected AccountController(Game game)
	{
		Game = game;
	}

	protected Game Game { get; }

	public virtual bool Authenticated => false;

	public virtual void Init()
	{
	}

	public virtual void Destroy()
	{
	}

	public virtual void AuthenticateSocial(bool silent, bool force)
	{
	}

	public virtual void Logout(Action<bool> onFinish)
	{
	}

	public virtual void OnSocialAuthenticated(bool success)
	{
	}
}
