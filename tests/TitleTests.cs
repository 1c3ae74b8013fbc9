using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class TitleTests
{
	[Fact]
	public void TitleAndButtonSlideInFasterEachFrameAndStopAtZero()
	{
		Engine.levels["title"] = () =>
		{
			new GameObject("GameStart").transform.position = new Vector3(-10f, 3f, 0f);
			new GameObject("But").transform.position = new Vector3(-10f, -2f, 0f);
			new GameObject("title").AddComponent<Start1Manager>();
		};
		Engine.Load("title");
		Transform title = GameObject.Find("GameStart").transform, button = GameObject.Find("But").transform;
		float step = 0f;
		for (int frame = 0; frame < 50; frame++)
		{
			float x = title.position.x;
			Engine.Frame();
			Assert.True(title.position.x - x > step);
			step = title.position.x - x;
		}
		for (int frame = 0; frame < 100; frame++) Engine.Frame();
		Assert.Equal(0f, title.position.x);
		Assert.Equal(0f, button.position.x);
		Assert.Equal(3f, title.position.y);
	}
}
