// Stand-in for HundredMilesSoftware.UltraID3Lib, which no package registry serves.
// Only the members that src/RenameFile/FormMain.cs calls; the ID3 work is handed to TagLibSharp.
using System.IO;

namespace HundredMilesSoftware.UltraID3Lib
{
    public class UltraID3
    {
        private TagLib.File file;

        // Opens the MP3 and its tags; any other file throws.
        public void Read(string path)
        {
            file = TagLib.File.Create(path);
            if (!(file is TagLib.Mpeg.AudioFile)) throw new InvalidDataException("Not an MP3 file: " + path);
        }

        public void Write()
        {
            file.Save();
        }

        public void Clear()
        {
            file.RemoveTags(TagLib.TagTypes.Id3v1 | TagLib.TagTypes.Id3v2);
        }

        public string Artist
        {
            get { return file.Tag.FirstPerformer; }
        }

        public string Album
        {
            get { return file.Tag.Album; }
        }

        public string Title
        {
            get { return file.Tag.Title; }
            set { file.Tag.Title = value; }
        }
    }
}
