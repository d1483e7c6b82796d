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
}
