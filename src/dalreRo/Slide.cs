/*
 * Describes one exported slide file: the presentation hash it belongs to, its extension and path,
 * and its 1-based slide position. The uploaded flag starts false.
 */
namespace dalreRo
{
    public class Slide
    {
        public string presentationHash;
        // 扩展名
        public string extension;
        // 文件路径
        public string path;
        // 在幻灯片中的位置（用于定位隐藏页等）
        public int index;
        // 是否已经上传
        public bool uploaded;

        public Slide(string presentationHash, string extension, string path, int index)
        {
            this.presentationHash = presentationHash;
            this.extension = extension;
            this.path = path;
            this.index = index;
        }
    }
}
