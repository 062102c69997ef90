/*
 * Holds one image record's id, height, optional external identifier and URL; nothing is validated.
 */
namespace Obsalin;

public class OlxUserImages
{
    public string? external_id { get; set; }

    public int height { get; set; }
    public long id { get; set; }

    public string? url { get; set; }

    public OlxUserImages()
    {

    }
}
