using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
	/// <summary>How the automatic quality adapter samples the frame rate and when it changes the level.</summary>
	public class QualityAdaptContentModel
	{
		public QualityAdaptContentModel(QualityAdaptProto proto)
		{
			RequiredStabilityLevel = proto.requiredStabilityLevel;
			NumberOfSamplesToAdopt = proto.numberOfSamplesToAdopt;
			LowerFPSThreshold = proto.lowerFPSThreshold;
			UpperTargetFPSMaxOffset = proto.upperTargetFPSMaxOffset;
		}

		public int RequiredStabilityLevel { get; private set; }

		public int NumberOfSamplesToAdopt { get; private set; }

		public float LowerFPSThreshold { get; private set; }

		/// <summary>How far below the target frame rate the upper threshold lies.</summary>
		public int UpperTargetFPSMaxOffset { get; private set; }
	}
}
