/*
 * Serves canned protobuf replies for a fixed set of request types, with no server involved. Awake
 * registers each request/reply type pair, then loads one Resources text asset per reply type,
 * decodes it and stores it under its request type. A counter sized to the number of pairs fires
 * ready once every reply is stored. Each ProcessRequest overload then appends the stored reply for
 * its request type, so requests should be processed only once IsReady is true.
 */
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Dallato;
using ProtoBuf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;
using Assets.Code.Managers.Network;

public class DemoProcessor : StubRequestProcessor
{
    private readonly string BASE_PATH = "demo/";
    /// <summary>
    /// Listeners run when the last reply has been decoded and stored.
    /// </summary>
    public OrderedDelegate ready = new OrderedDelegate();

    private Semaphore sem;

    public bool IsReady
    {
        get
        {
            return sem.IsReleased;
        }
    }

    private Dictionary<Type, IExtensible> responses = new Dictionary<Type, IExtensible>();
    /// <summary>
    /// Maps each request type to its (request, reply) type pair. The reply type names the asset
    /// file and selects the decoder.
    /// </summary>
    private Dictionary<Type, Tuple<Type, Type>> responsesTypes = new Dictionary<Type, Tuple<Type, Type>>();

    private void Awake()
    {
        base.Awake();
        AddRequest<LoginRequest, LoginReply>();
        AddRequest<MyProfileRequest, MyProfileReply>();
        AddRequest<ClanEventsRequest, ClanEventsReply>();
        AddRequest<ChallengeStatusRequest, ChallengeStatusReply>();
        AddRequest<ChallengeRankingRequest, ChallengeRankingReply>();
        AddRequest<ClaimRodoRequest, ClaimRodoReply>();
        AddRequest<ReportLoadingTimeRequest, ReportLoadingTimeReply>();
        // This must run after every AddRequest call, because the counter is sized from
        // responsesTypes.Count.
        GetAllResponses();
    }

    private void AddRequest<T1, T2>() where T1 : IExtensible where T2 : IExtensible
    {
        // Dictionary.Add throws if the same request type is registered twice.
        responsesTypes.Add(typeof(T1), Tuple.Create(typeof(T1), typeof(T2)));
    }

    private void GetAllResponses()
    {
        // With the seven pairs registered in Awake, the count starts at 7, and each stored reply
        // decrements it once.
        sem = new Semaphore(responsesTypes.Count);
        sem.OnRelease(ready.Invoke);

        responsesTypes.ForEach(e =>
        {
            // For LoginReply the asset path is demo/LoginReply, which is resolved inside a
            // Resources folder.
            GetFile(Path.Combine(BASE_PATH, e.Value.Item2.Name), (reply) =>
            {
                // The reply is keyed by request type, which is the key the ProcessRequest
                // overloads look up.
                responses.Add(e.Key, ProtoUtils.DecodeMessage(e.Value.Item2, reply));
                sem.Decreament();
            });
        });
    }

    public void ProcessRequest(LoginRequest request, List<IExtensible> result)
    {
        var requestType = responsesTypes[request.GetType()];
        // This throws KeyNotFoundException if the reply has not been loaded yet.
        result.Add(responses[typeof(LoginRequest)]);
    }

    public void ProcessRequest(MyProfileRequest request, List<IExtensible> result)
    {
        var requestType = responsesTypes[request.GetType()];
        result.Add(responses[typeof(MyProfileRequest)]);
    }

    public void ProcessRequest(ClanEventsRequest request, List<IExtensible> result)
    {
        var requestType = responsesTypes[request.GetType()];
        result.Add(responses[typeof(ClanEventsRequest)]);
    }

    public void ProcessRequest(ChallengeStatusRequest request, List<IExtensible> result)
    {
        var requestType = responsesTypes[request.GetType()];
        result.Add(responses[typeof(ChallengeStatusRequest)]);
    }

    public void ProcessRequest(ChallengeRankingRequest request, List<IExtensible> result)
    {
        var requestType = responsesTypes[request.GetType()];
        result.Add(responses[typeof(ChallengeRankingRequest)]);
    }

    public void ProcessRequest(ClaimRodoRequest request, List<IExtensible> result)
    {
        var requestType = responsesTypes[request.GetType()];
        result.Add(responses[typeof(ClaimRodoRequest)]);
    }

    public void ProcessRequest(ReportLoadingTimeRequest request, List<IExtensible> result)
    {
        var requestType = responsesTypes[request.GetType()];
        result.Add(responses[typeof(ReportLoadingTimeRequest)]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void GetFile(string filePath, Action<byte[]> callback)
    {
        StartCoroutine(DoGetFile(filePath, callback));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private IEnumerator DoGetFile(string filePath, Action<byte[]> callback)
    {
        // Resources.Load is synchronous, so the callback runs in the coroutine's first step, and
        // the later yield only ends it.
        var request = Resources.Load<TextAsset>(filePath);
        // A missing asset is logged and its reply is not decoded.
        if (request == null)
        {
            Debug.LogError("DoGetFile returns null");
            yield break;
        }

        callback(request.bytes);
        yield return null;
    }
}
