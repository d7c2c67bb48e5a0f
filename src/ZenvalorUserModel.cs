/*
 * Holds the logged-in user's identity and session state. UpdateLoginJSON fills the identity fields
 * from the SDK's login JSON, Update merges the server's login-check reply, and SetState moves
 * State, which is what IsLogged reads.
 */
using System;
using SimpleJson;
using Assets.Code.Model.Proto;

public class ZenvalorUserModel
{
	public string ChannelId {get; private set;}
	public string ChannelUserId {get; private set;}
	public string UserName {get; private set;}
	public string Token {get; private set;}
	public string ProductCode {get; private set;}
	public long Id {get; private set;}
	public bool IsVisitor {get; private set;}
	public string AvatarUrl{get; private set;}
	public int Age{get; private set;}

	public ZenvalorUserState State {get; private set;}

	public ZenvalorUserModel()
	{
		State = ZenvalorUserState.INITIALIZED;
	}
	
	public void UpdateLoginJSON(string json)
	{
		ZenvalorLoginReply reply = SimpleJson.Json.DeserializeObject<ZenvalorLoginReply>(json);
		Id = reply.id;
		Token = reply.token;
		ProductCode = reply.productcode;
		ChannelId = reply.channelid;
		ChannelUserId = reply.channeluserid;
		UserName = reply.username;
		// A case-sensitive substring test: the username "visitor_42" gives true. A later Update
		// overwrites the flag with the server's value, and a null username throws.
		IsVisitor = UserName.Contains("visitor");
	}

	public void Update(ZenvalorLoginCheckReply reply)
	{
		AvatarUrl = reply.avatarUrl;
		Age = reply.age;
		IsVisitor = reply.isVisitor;
	}

	public void SetState(ZenvalorUserState state)
	{
		State = state;
	}
	
	public bool IsLogged
	{
		get{return State == ZenvalorUserState.LOGGED || State == ZenvalorUserState.VERIFIED;}
	}
}
