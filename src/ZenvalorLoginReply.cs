/*
 * Its field names match the keys of the login JSON that UpdateLoginJSON deserializes.
 */
using System;

[Serializable]
public class ZenvalorLoginReply
{
	public string channelid;
	public string channeluserid;
	public string username;
	public string token;
	public string productcode;
	public long id;
}
