using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Model
{
    /// <summary>
    /// 文件信息
    /// </summary>
    public class FileItem
    {
        /// <summary>
        /// 文件id
        /// </summary>
        [JsonPropertyName("fileid")]
        [JsonProperty("fileid")]
        public string FileId { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        [JsonPropertyName("file_name")]
        [JsonProperty("file_name")]
        public string FileName { get; set; }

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
        /// 文件大小
        /// </summary>
        [JsonPropertyName("file_size")]
        [JsonProperty("file_size")]
        public long FileSize { get; set; }

        /// <summary>
        /// 文件创建时间
        /// </summary>
        [JsonPropertyName("ctime")]
        [JsonProperty("ctime")]
        public long CreateTime { get; set; }

        /// <summary>
        /// 文件最后修改时间
        /// </summary>
        [JsonPropertyName("mtime")]
        [JsonProperty("mtime")]
        public long ModifyTime { get; set; }

        /// <summary>
        /// 文件类型：1 文件夹，2 文件，3 文档，4 表格，5 收集表，6 幻灯片
        /// </summary>
        [JsonPropertyName("file_type")]
        [JsonProperty("file_type")]
        public int FileType { get; set; }

        /// <summary>
        /// 文件状态：1 正常，2 已删除
        /// </summary>
        [JsonPropertyName("file_status")]
        [JsonProperty("file_status")]
        public int FileStatus { get; set; }

        /// <summary>
        /// 文件sha
        /// </summary>
        [JsonPropertyName("sha")]
        [JsonProperty("sha")]
        public string Sha { get; set; }

        /// <summary>
        /// 文件md5
        /// </summary>
        [JsonPropertyName("md5")]
        [JsonProperty("md5")]
        public string Md5 { get; set; }

        /// <summary>
        /// 在线文档的访问链接
        /// </summary>
        [JsonPropertyName("url")]
        [JsonProperty("url")]
        public string Url { get; set; }
    }
}
