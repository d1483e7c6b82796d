/*
 * Checks that MiteraJson writes added fields as quoted pairs in insertion order, with the request
 * form separating pairs by "~" instead of ",", and that parsed text returns each value by key, or
 * an empty string for an absent key.
 */
using Xunit;

public class MiteraJsonTests
{
  [Fact]
  public void BuildsTextAndRequestForm()
  {
    MiteraJson json = new MiteraJson();
    json.addFeild("name", "sword");
    json.addFeild("level", "3");
    Assert.Equal("{\"name\":\"sword\",\"level\":\"3\"}", json.jsonToString());
    Assert.Equal("{\"name\":\"sword\"~\"level\":\"3\"}", json.jsonToStringRequest());
  }

  [Fact]
  public void ReadsEveryFieldBackByKey()
  {
    MiteraJson json = new MiteraJson();
    // A value equal to another key and a value holding a colon check that lookup matches keys
    // only.
    json.addFeild("kind", "name");
    json.addFeild("name", "sword");
    json.addFeild("time", "10:30");
    json.addFeild("level", "30");
    MiteraJson read = new MiteraJson(json.jsonToString());
    Assert.Equal("name", read.getFeild("kind"));
    Assert.Equal("sword", read.getFeild("name"));
    Assert.Equal("10:30", read.getFeild("time"));
    Assert.Equal("30", read.getFeild("level"));
  }

  [Fact]
  public void ReadsEmptyForKeyNoPairHas()
  {
    Assert.Equal("", new MiteraJson("{\"name\":\"sword\"}").getFeild("colour"));
  }
}
