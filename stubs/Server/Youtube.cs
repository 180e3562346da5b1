// Stand-in for the video site's lookup, answering what YoutubeExplode asks for a video, from the seed's videos.
namespace SelneRo.Stubs.Server;

sealed class Youtube(Store store)
{
    public void Map(Api api) { }
}
