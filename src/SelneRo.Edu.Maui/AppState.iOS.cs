#if IOS
using Foundation;
#endif


namespace SelneRo.Edu.Maui
{
    public partial class AppState
    {
        //singleton
        private static AppState _Instance;
        /// <summary>
        /// Created lazily on first read; assigning Instance replaces the shared object that later
        /// reads return.
        /// </summary>
        public static AppState Instance { get { return _Instance ?? (_Instance = new AppState()); } set { _Instance = value; } }
#if IOS
        //states
        public State CurrentState = State.None;
        public PageSource CurrentPageSource = PageSource.None;
        public async Task<TaskResult> ShareFile(string filename)
        {
            // Takes the text after the last dot, so "notes.v2.pdf" gives "pdf"; a name without a
            // dot yields itself.
            var fileExt = filename.Split('.')[filename.Split('.').Length - 1];//get the file extension
            var file = DependencyService.Get<IFileStorage>().GetFile(filename);
            // The extension must be a key in mimeList to get a MIME type for the share request.
            string mappedMimeType = GetMimeType.mimeList[fileExt];
            var imgData = NSData.FromFile(file);
            await Share.RequestAsync(new ShareFileRequest()
            {
                File = new ShareFile(file, mappedMimeType)
            });
            // Reports success whenever the share request returns without throwing.
            return new TaskResult() { Success = true };
        }

        public class Event
        {
            public State State { get; set; }
            public PageSource PageSource { get; set; }
            public string DateStamp { get; set; }
            public Event() { }
            /// <summary>
            /// DateStamp stays unset with this constructor.
            /// </summary>
            public Event(State state, PageSource pageSource)
            {
                State = state;
                PageSource = pageSource;
            }
        }
#endif
    }
}
