// Stand-in for the video ads plug-in (AdColony): the video zone type that ADCVideoZone holds.
public enum ADCVideoZoneType
{
	None,
	Interstitial,
	V4VC
}
