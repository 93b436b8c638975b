using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Request
{
    /// <summary>
    /// 获取文件列表请求
    /// </summary>
    public class FileListRequest
    {
        /// <summary>
        /// 空间id
        /// </summary>
        [JsonPropertyName("spaceid")]
        [JsonProperty("spaceid")]
        public string SpaceId { get; set; }

        /// <summary>
        /// 父目录fileid，在根目录时为空间spaceid
        /// </summary>
        [JsonPropertyName("fatherid")]
        [JsonProperty("fatherid")]
        public string FatherId { get; set; }

        /// <summary>
        /// 排序方式：1 名字升序，2 名字降序，3 大小升序，4 大小降序，5 修改时间升序，6 修改时间降序
        /// </summary>
        [JsonPropertyName("sort_type")]
        [JsonProperty("sort_type")]
        public int SortType { get; set; }

        /// <summary>
        /// 首次填0，后续填上次返回的next_start
        /// </summary>
        [JsonPropertyName("start")]
        [JsonProperty("start")]
        public int Start { get; set; }

        /// <summary>
        /// 拉取条数，最大1000
        /// </summary>
        [JsonPropertyName("limit")]
        [JsonProperty("limit")]
        public int Limit { get; set; }
    }
}
