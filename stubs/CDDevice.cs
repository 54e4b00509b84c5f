// Stand-in for a CD audio player (DeviceController.CDDevice). It makes no sound: it keeps the track
// it was given; Play() reports "Playing", or "Paused" when it was playing, until Stop() or Closing().
namespace DeviceController
{
    public class CDDevice
    {
        public int CurrentTrack { get; set; }

        public string Status { get; private set; } = "Stopped";

        public void ChangeDrive(int index)
        {
            // The stand-in player makes no sound, so the drive it plays from changes nothing it reports.
        }

        public void Play()
        {
            Status = Status == "Playing" ? "Paused" : "Playing";
        }

        public void Stop()
        {
            Status = "Stopped";
        }

        public void Closing()
        {
            Status = "Closed";
        }
    }
}
