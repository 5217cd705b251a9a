/*
 * Averages frames per second over half-second windows and shows the value on the attached UILabel,
 * coloured by speed.
 */
using UnityEngine;

public class NGUIFPS : MonoBehaviour
{
	const float UPDATE_INTERVAL = 0.5f;
	static readonly Color RED_COLOR    = UnityUtil.ApplyColorAlpha(Color.red,    COLOR_ALPHA);
	static readonly Color YELLOW_COLOR = UnityUtil.ApplyColorAlpha(Color.yellow, COLOR_ALPHA);
	static readonly Color GREEN_COLOR  = UnityUtil.ApplyColorAlpha(Color.green,  COLOR_ALPHA);
	/// <summary>
	/// As a const, this works in the colour fields above whatever the declaration order.
	/// </summary>
	const float COLOR_ALPHA = 0.5f;
	UILabel _label;
	float   _accum    = 0.0f;
	int     _frames   = 0;
	/// <summary>
	/// Starting at zero makes the first unpaused frame display immediately.
	/// </summary>
	float   _timeLeft = 0;

	void Start()
	{
		_label = GetComponent<UILabel>();
	}

	void Update()
	{
		// Paused: skip.
		if (Time.deltaTime == 0) return;
		_timeLeft -= Time.deltaTime;
		// Adds each frame's rate scaled by time scale; a 0.02 s frame at scale 1 adds 50.
		_accum    += (Time.timeScale / Time.deltaTime);
		++_frames;
	
	// Interval ended - update GUI text and start new interval
		if (_timeLeft <= 0.0)
		{
		// display two fractional digits (f2 format)
			float fps = _accum / _frames;
			_label.text = System.String.Format("{0:F2} FPS", fps);
		
			// Below 10 shows red, 10 up to 30 yellow, 30 and above green.
			if(fps < 10)
			{
				_label.color = RED_COLOR;
			}
			else if(fps < 30)
			{
				_label.color = YELLOW_COLOR;
			}
			else
			{
				_label.color = GREEN_COLOR;
			}

			_timeLeft = UPDATE_INTERVAL;
			_accum = 0.0f;
			_frames = 0;
		}
	}
}
