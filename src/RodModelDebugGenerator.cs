/*
 * Builds 53 sample rods for debugging, all bound to the given backpack. The first two are level 1,
 * the third is level 2 and carries a lure, and the remaining fifty are level 1.
 */
using Assets.Code.Model.Player;
using System;
using System.Collections.Generic;
using Assets.Code.Model.Proto;

public class RodModelDebugGenerator
{
    public static List<RodModel> Generate(BackpackModel backpack)
    {
        var rods = new List<RodModel>();

        ulong id = 0;
        // The lambda captures id and post-increments it, so the rods get instance ids 0 through 52
        // in order.
        Func<uint, RodModel> generateProtoRod = (uint level) =>
        {
            var protoRod = new Rod
            {
                contentId = "guntersville_rod",
                instanceId = id++,
                level = level,
                properties =
                {
                    new RodProperty()
                    {
                        id = "weight_bass"
                    }
                }
            };

            if (level == 2)
            {
                protoRod.assignedLures.Add("hogfish.lure");
            }

            return new RodModel(protoRod, backpack);
        };

        rods.Add(generateProtoRod(1));
        rods.Add(generateProtoRod(1));
        rods.Add(generateProtoRod(2));

        var i = 50;
        // The post-decrement makes the body run for i = 50 down to 1, which is fifty times.
        while (i-- > 0) {
            rods.Add(generateProtoRod(1));
        }

        return rods;
    }
}
