/*
 * Immutable sonar state: a minimum and maximum point range, the lure, an active flag and a cancel
 * callback. The class stores the callback but never invokes it.
 */
using Assets.Code.Model.Player;
using System;

public class SonarModel
{
    public SonarModel(int minPoints, int maxPoints, LureModel lure, bool isActive, Action onCancel)
    {
        MinPoints = minPoints;
        MaxPoints = maxPoints;
        Lure = lure;
        IsActive = isActive;
        OnCancel = onCancel;
    }

    public int MinPoints { get; }
    
    public int MaxPoints { get; }
    
    public LureModel Lure { get; }

    public bool IsActive { get; }

    public Action OnCancel { get; }
}
