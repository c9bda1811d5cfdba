/*
 * One manual entry: its Id, Title, Content and Time, passed to and from BLL calls.
 */
namespace Model
{
    /// <summary>
    /// 手册的一条记录，对应表 Manual 的一行
    /// </summary>
    public class Model
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public string Time { get; set; }
    }
}
