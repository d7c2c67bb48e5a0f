/*
 * Checks ProtoSerializer through encode-then-decode round trips. Every type in its private
 * knownTypes table must be defined and must survive a default-instance round trip. An optional
 * field keeps the difference between unset and a sent zero, nested lists come back intact, and a
 * type outside the table is refused.
 */
using System;
using System.IO;
using System.Linq;
using Assets.Code.Model.Proto;
using ProtoBuf;
using Xunit;

namespace Game.Tests
{
    public class ProtoSerializerTests
    {
        private static readonly ProtoSerializer Serializer = new ProtoSerializer();

        private static T RoundTrip<T>(T message)
        {
            // Serialize leaves the stream at its end, so the position is reset before reading
            // back. The null argument makes Deserialize build a new instance.
            var stream = new MemoryStream();
            Serializer.Serialize(stream, message);
            stream.Position = 0;
            return (T)Serializer.Deserialize(stream, null, typeof(T));
        }

        [Fact]
        public void EveryMessageOfTheTableEncodesAndDecodes()
        {
            // The private static table is read by reflection because it is not public.
            var table = (System.Collections.Generic.Dictionary<Type, int>)typeof(ProtoSerializer)
                .GetField("knownTypes", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            // The table's values must be exactly 0 to 787, with no gaps or duplicates.
            Assert.Equal(Enumerable.Range(0, 788), table.Values.OrderBy(v => v));
            // Only non-enum types are instantiated and round-tripped; enums are only checked for
            // being defined.
            var messages = table.Keys.Where(t => !t.IsEnum).ToList();
            Assert.All(table.Keys, t => Assert.True(Serializer.IsDefined(t)));
            foreach (var type in messages)
            {
                var stream = new MemoryStream();
                Serializer.Serialize(stream, Activator.CreateInstance(type));
                stream.Position = 0;
                Assert.IsType(type, Serializer.Deserialize(stream, null, type));
            }
        }

        [Fact]
        public void AnAbsentOptionalFieldStaysAbsentAndASentZeroStaysPresent()
        {
            // age is never set, so ageSpecified stays false after decoding.
            var absent = RoundTrip(new ZenvalorLoginCheckReply { userId = "u1" });
            Assert.False(absent.ageSpecified);
            Assert.Equal("u1", absent.userId);

            // Setting age to zero marks it specified, so the zero is encoded and read back as
            // present.
            var zero = RoundTrip(new ZenvalorLoginCheckReply { age = 0 });
            Assert.True(zero.ageSpecified);
            Assert.Equal(0, zero.age);
        }

        [Fact]
        public void NestedListsComeBackWhole()
        {
            var reply = new ClanEventsReply();
            var info = new ClanEventInfo { eventId = "e1", score = 2.5, isActive = true, status = ClanEventInfo.Status.ACTIVE };
            var interval = new ClanEventIntervalInfo { id = "i1", active = true, completed = false };
            interval.goalsProgresses.Add(new ClanEventGoalProgressInfo { id = "g1", score = 7, myScore = 3 });
            info.intervalProgresses.Add(interval);
            reply.infos.Add(info);
            reply.infos.Add(new ClanEventInfo { eventId = "e2", status = ClanEventInfo.Status.FINISHED });

            var back = RoundTrip(reply);

            Assert.Equal(new[] { "e1", "e2" }, back.infos.Select(i => i.eventId));
            Assert.Equal(2.5, back.infos[0].score);
            Assert.Equal(ClanEventInfo.Status.FINISHED, back.infos[1].status);
            var goal = back.infos[0].intervalProgresses.Single().goalsProgresses.Single();
            Assert.Equal(("g1", 7.0, 3.0), (goal.id, goal.score, goal.myScore));
        }

        [Fact]
        public void ATypeOutsideTheTableIsRefused()
        {
            Assert.False(Serializer.IsDefined(typeof(Version)));
            // Serializing an unknown type throws rather than writing anything.
            Assert.Throws<InvalidOperationException>(() => Serializer.Serialize(new MemoryStream(), new Version(1, 0)));
        }
    }
}
