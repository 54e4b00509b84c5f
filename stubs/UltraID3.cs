// Replacement for HundredMilesSoftware.UltraID3Lib: writes the ID3v1 tag of an MP3 file through
// TagLibSharp. Only the members that MainForm calls are here.
namespace HundredMilesSoftware.UltraID3Lib
{
    public class UltraID3
    {
        private string fileName;

        public UltraID3()
        {
            ID3v1Tag = new ID3v1Tag();
        }

        public ID3v1Tag ID3v1Tag { get; private set; }

        public void Read(string fileName)
        {
            this.fileName = fileName;
        }

        /// <summary>Writes the ID3v1 tag into the file read, when its WriteFlag is set.</summary>
        public void Write()
        {
            if (!ID3v1Tag.WriteFlag)
                return;
            using (TagLib.File file = TagLib.File.Create(fileName))
            {
                TagLib.Tag tag = file.GetTag(TagLib.TagTypes.Id3v1, true);
                tag.Album = ID3v1Tag.Album;
                tag.Performers = new[] { ID3v1Tag.Artist };
                tag.Title = ID3v1Tag.Title;
                tag.Year = (uint)ID3v1Tag.Year;
                tag.Genres = new[] { ID3v1Tag.Genre };
                // Only the ID3v1 tag is written: the empty ID3v2 tag that TagLib adds is dropped.
                if (file.GetTag(TagLib.TagTypes.Id3v2).IsEmpty)
                    file.RemoveTags(TagLib.TagTypes.Id3v2);
                file.Save();
            }
        }
    }

    public class ID3v1Tag
    {
        internal string Genre;

        public string Album { get; set; }
        public string Artist { get; set; }
        public string Title { get; set; }
        public short Year { get; set; }
        public bool WriteFlag { get; set; }

        public void SetGenre(string genre)
        {
            Genre = genre;
        }
    }
}
